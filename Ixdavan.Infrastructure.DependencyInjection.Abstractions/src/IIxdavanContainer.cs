using System;

namespace Ixdavan.Infrastructure.DependencyInjection.Abstractions
{
    /// <summary>
    /// A container and each of its child scopes share this type, so a scope can start further
    /// nested scopes. Disposing it ends that scope's lifetime.
    /// </summary>
    public interface IIxdavanContainer : IIxdavanComponentContext, IDisposable
    {
        /// <summary>
        /// Begins a new lifetime scope.
        /// </summary>
        IIxdavanContainer BeginLifetimeScope();
    }
}
