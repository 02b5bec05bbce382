using System;

namespace Ixdavan.Infrastructure.DependencyInjection.Abstractions
{
    /// <summary>
    /// Fluent builder for a set registration: one implementation is exposed under several service
    /// types, each optionally named. The set only takes effect once Register is called.
    /// </summary>
    public interface IComponentSetRegistrationBuilder
    {
        /// <summary>
        /// Adds specified service type to a set.
        /// </summary>
        /// <param name="serviceType">Service type to include into set.</param>
        /// <param name="serviceName">Service name.</param>
        IComponentSetRegistrationBuilder AddService(Type serviceType, string serviceName = null);

        /// <summary>
        /// Adds specified service type to a set.
        /// </summary>
        /// <typeparam name="TService">Service type to register within a set.</typeparam>
        /// <param name="serviceName">Service name.</param>
        IComponentSetRegistrationBuilder AddService<TService>(string serviceName = null) where TService : class;

        /// <summary>
        /// Completes the set registration and returns the container builder.
        /// </summary>
        IIxdavanContainerBuilder Register();
    }
}
