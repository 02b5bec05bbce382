using System;
using System.Collections.Generic;

namespace Ixdavan.Infrastructure.DependencyInjection.Abstractions
{
    /// <summary>
    /// Fluent registration API with one group of overloads per lifetime. Each registration method
    /// returns a builder, so calls can be chained.
    /// </summary>
    public interface IIxdavanContainerBuilder
    {
        #region Transient

        /// <summary>
        /// Registers specified service with transient lifetime.
        /// </summary>
        /// <param name="serviceType">Service type.</param>
        /// <param name="implementationType">Implementation type.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterTransient(Type serviceType, Type implementationType, string serviceName = null, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service with transient lifetime.
        /// </summary>
        /// <param name="serviceType">Service type with generic arguments.</param>
        /// <param name="implementationType">Implementation type with generic arguments.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterGenericTransient(Type serviceType, Type implementationType, string serviceName = null, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service as a service set with transient lifetime.
        /// </summary>
        /// <param name="implementationType">Implementation type.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IComponentSetRegistrationBuilder RegisterSetTransient(Type implementationType, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service as a service set with transient lifetime.
        /// </summary>
        /// <typeparam name="TImplementation">Service type.</typeparam>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IComponentSetRegistrationBuilder RegisterSetTransient<TImplementation>(IEnumerable<string> interceptorNames = null)
            where TImplementation : class;

        /// <summary>
        /// Registers specified service as a service set with transient lifetime.
        /// </summary>
        /// <param name="implementationType">Implementation type with generic arguments.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IComponentSetRegistrationBuilder RegisterGenericSetTransient(Type implementationType, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service with transient lifetime.
        /// </summary>
        /// <param name="serviceType">Service type.</param>
        /// <param name="implementationFactory">Implementation factory method.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterTransient(Type serviceType, Func<IIxdavanComponentContext, object> implementationFactory, string serviceName = null, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service with transient lifetime.
        /// </summary>
        /// <typeparam name="TService">Service type.</typeparam>
        /// <typeparam name="TImplementation">Implementation type.</typeparam>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterTransient<TService, TImplementation>(string serviceName = null, IEnumerable<string> interceptorNames = null)
            where TService : class
            where TImplementation : class, TService;

        /// <summary>
        /// Registers specified service with transient lifetime where the service type is 
        /// equal to the implementation type.
        /// </summary>
        /// <param name="serviceType">Both service type and implementation type.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterTransient(Type serviceType, string serviceName = null, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service with transient lifetime where the service type is 
        /// equal to the implementation type.
        /// </summary>
        /// <typeparam name="TService">Both service type and implementation type.</typeparam>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterTransient<TService>(string serviceName = null, IEnumerable<string> interceptorNames = null)
            where TService : class;

        /// <summary>
        /// Registers specified service with transient lifetime.
        /// </summary>
        /// <typeparam name="TService">Service type.</typeparam>
        /// <param name="implementationFactory">Implementation factory method.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterTransient<TService>(Func<IIxdavanComponentContext, TService> implementationFactory, string serviceName = null, IEnumerable<string> interceptorNames = null)
            where TService: class;

        #endregion

        #region Scoped

        /// <summary>
        /// Registers specified service with scoped lifetime.
        /// </summary>
        /// <param name="serviceType">Service type.</param>
        /// <param name="implementationType">Implementation type.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterScoped(Type serviceType, Type implementationType, string serviceName = null, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service with scoped lifetime.
        /// </summary>
        /// <param name="serviceType">Service type with generic arguments.</param>
        /// <param name="implementationType">Implementation type with generic arguments.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterGenericScoped(Type serviceType, Type implementationType, string serviceName = null, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service with scoped lifetime.
        /// </summary>
        /// <param name="serviceType">Service type.</param>
        /// <param name="implementationFactory">Implementation factory method.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterScoped(Type serviceType, Func<IIxdavanComponentContext, object> implementationFactory, string serviceName = null, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service with scoped lifetime.
        /// </summary>
        /// <typeparam name="TService">Service type.</typeparam>
        /// <typeparam name="TImplementation">Implementation type.</typeparam>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterScoped<TService, TImplementation>(string serviceName = null, IEnumerable<string> interceptorNames = null)
            where TService : class
            where TImplementation : class, TService;

        /// <summary>
        /// Registers specified service with scoped lifetime where the service type is 
        /// equal to the implementation type.
        /// </summary>
        /// <param name="serviceType">Both service type and implementation type.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterScoped(Type serviceType, string serviceName = null, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service as a service set with scoped lifetime.
        /// </summary>
        /// <param name="implementationType">Implementation type.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IComponentSetRegistrationBuilder RegisterSetScoped(Type implementationType, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service as a service set with scoped lifetime.
        /// </summary>
        /// <typeparam name="TImplementation">Service type.</typeparam>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IComponentSetRegistrationBuilder RegisterSetScoped<TImplementation>(IEnumerable<string> interceptorNames = null)
            where TImplementation : class;

        /// <summary>
        /// Registers specified service as a service set with scoped lifetime.
        /// </summary>
        /// <param name="implementationType">Implementation type with generic arguments.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IComponentSetRegistrationBuilder RegisterGenericSetScoped(Type implementationType, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service with scoped lifetime where the service type is 
        /// equal to the implementation type.
        /// </summary>
        /// <typeparam name="TService">Both service type and implementation type.</typeparam>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterScoped<TService>(string serviceName = null, IEnumerable<string> interceptorNames = null) 
            where TService : class;

        /// <summary>
        /// Registers specified service with scoped lifetime.
        /// </summary>
        /// <typeparam name="TService">Service type.</typeparam>
        /// <param name="implementationFactory">Implementation factory.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterScoped<TService>(Func<IIxdavanComponentContext, TService> implementationFactory, string serviceName = null, IEnumerable<string> interceptorNames = null)
            where TService : class;

        #endregion

        #region Single instance

        /// <summary>
        /// Registers a service with single instance lifetime.
        /// </summary>
        /// <param name="serviceType">Registration service type.</param>
        /// <param name="implementationType">Registration implementation type.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterSingleton(Type serviceType, Type implementationType, string serviceName = null, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers a service with single instance lifetime.
        /// </summary>
        /// <param name="serviceType">Registration service type with generic arguments.</param>
        /// <param name="implementationType">Registration implementation type with generic arguments.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterGenericSingleton(Type serviceType, Type implementationType, string serviceName = null, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers a service with single instance lifetime.
        /// </summary>
        /// <param name="serviceType">Registration service type.</param>
        /// <param name="implementationFactory">Implementation factory method.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterSingleton(Type serviceType, Func<IIxdavanComponentContext, object> implementationFactory, string serviceName = null, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers a service with single instance lifetime.
        /// </summary>
        /// <typeparam name="TService">Registration service type.</typeparam>
        /// <typeparam name="TImplementation">Registration implementation type.</typeparam>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterSingleton<TService, TImplementation>(string serviceName = null, IEnumerable<string> interceptorNames = null)
            where TService : class
            where TImplementation : class, TService;

        /// <summary>
        /// Registers a service with single instance lifetime where the service type is equal
        /// to the implementation type.
        /// </summary>
        /// <param name="serviceType">Service type to register where implementation type is equal to the service type.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterSingleton(Type serviceType, string serviceName = null, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service as a service set with singleton lifetime.
        /// </summary>
        /// <param name="implementationType">Implementation type.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IComponentSetRegistrationBuilder RegisterSetSingleton(Type implementationType, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers specified service as a service set with singleton lifetime.
        /// </summary>
        /// <typeparam name="TImplementation">Service type.</typeparam>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IComponentSetRegistrationBuilder RegisterSetSingleton<TImplementation>(IEnumerable<string> interceptorNames = null)
            where TImplementation : class;

        /// <summary>
        /// Registers specified service as a service set with singleton lifetime.
        /// </summary>
        /// <param name="implementationType">Implementation type with generic arguments.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IComponentSetRegistrationBuilder RegisterGenericSetSingleton(Type implementationType, IEnumerable<string> interceptorNames = null);

        /// <summary>
        /// Registers a service with single instance lifetime where the service type is equal
        /// to the implementation type.
        /// </summary>
        /// <typeparam name="TService">Service type to register where implementation type is equal to the service type.</typeparam>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterSingleton<TService>(string serviceName = null, IEnumerable<string> interceptorNames = null)
            where TService : class;

        /// <summary>
        /// Registers a service with single instance lifetime.
        /// </summary>
        /// <typeparam name="TService">Registration service type.</typeparam>
        /// <param name="implementationFactory">Implementation factory that takes a IIxdavanComponentContext and returns an instance of TService.</param>
        /// <param name="serviceName">Service name.</param>
        /// <param name="interceptorNames">Specific interceptors to apply to the components when resolved.</param>
        IIxdavanContainerBuilder RegisterSingleton<TService>(Func<IIxdavanComponentContext, TService> implementationFactory, string serviceName = null, IEnumerable<string> interceptorNames = null)
            where TService : class;

        #endregion

        /// <summary>
        /// Passes this builder to the module's Register method, which lets a module's registrations
        /// be combined with others in one chain.
        /// </summary>
        IIxdavanContainerBuilder RegisterModule(IxdavanModule module);
        
        /// <summary>
        /// Registers an interceptor factory under a name. Registration methods select interceptors
        /// by this name through their interceptorNames argument.
        /// </summary>
        IIxdavanContainerBuilder RegisterInterceptor(Func<IIxdavanComponentContext, IIxdavanInterceptor> implementationFactory, string interceptorName);

        /// <summary>
        /// Produces the root container. Scoped services are resolved through scopes begun with
        /// BeginLifetimeScope on the result.
        /// </summary>
        IIxdavanContainer Build();

        /// <summary>
        /// Lists the registrations made so far.
        /// </summary>
        IRegistrations Registrations { get; }
    }
}
