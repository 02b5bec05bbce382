using System;

namespace Ixdavan.Infrastructure.DependencyInjection.Abstractions
{
    /// <summary>
    /// Resolution surface shared by containers and by factory delegates, which receive it as their
    /// argument. A null serviceName asks for the unnamed registration.
    /// </summary>
    public interface IIxdavanComponentContext
    {
        /// <summary>
        /// Resolves an instance of the provided type from the container.
        /// </summary>
        /// <param name="serviceType">Type of the service.</param>
        /// <param name="serviceName">Service name.</param>
        object Resolve(Type serviceType, string serviceName = null);

        /// <summary>
        /// Resolves an instance of the provided type from the container.
        /// </summary>
        /// <typeparam name="T">Type of the service.</typeparam>
        /// <param name="serviceName">Service name.</param>
        T Resolve<T>(string serviceName = null);

        /// <summary>
        /// Determines whether the specified type is registered within the component context.
        /// </summary>
        /// <typeparam name="T">Type of the service.</typeparam>
        /// <param name="serviceName">Service name.</param>
        bool IsRegistered<T>(string serviceName = null);

        /// <summary>
        /// Determines whether the specified type is registered within the component context.
        /// </summary>
        /// <param name="serviceType">Type of the service.</param>
        /// <param name="serviceName">Service name.</param>
        bool IsRegistered(Type serviceType, string serviceName = null);

    }
}
