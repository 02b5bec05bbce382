/*
 * Holds one service registration whose service type, implementation type, lifetime, factory flag
 * and optional name are set once in the constructor and then only read. ToString turns these into
 * a single descriptive line.
 */
using System;
using System.Text;

namespace Ixdavan.Infrastructure.DependencyInjection.Abstractions.Entities
{
    public class Registration
    {
        /// <summary>
        /// No argument is checked, so null types or names are stored as given; isFactory defaults
        /// to false and serviceName to null.
        /// </summary>
        public Registration(Type serviceType, Type implementationType, Lifetime lifetime, bool isFactory = false, string serviceName = null)
        {
            ServiceType = serviceType;
            ImplementationType = implementationType;
            Lifetime = lifetime;
            IsFactory = isFactory;
            ServiceName = serviceName;
        }

        /// <summary>
        /// The registration's service type.
        /// </summary>
        public Type ServiceType { get; }

        /// <summary>
        /// The registration's implementation type.
        /// </summary>
        public Type ImplementationType { get; }

        /// <summary>
        /// The registration's lifetime.
        /// </summary>
        public Lifetime Lifetime { get; }

        /// <summary>
        /// Whether it is a factory registration.
        /// </summary>
        public bool IsFactory { get; }

        /// <summary>
        /// The registration's name.
        /// </summary>
        public string ServiceName { get; }

        /// <summary>
        /// For example, service Ns.IFoo, implementation Ns.Foo, Singleton and no name give
        /// "ServiceType: Ns.IFoo, ImplementationType: 'Ns.Foo', Lifetime: 'Singleton', IsFactory:
        /// 'False'".
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append($"ServiceType: {ServiceType}");
            if (ImplementationType != null)
            {
                stringBuilder.Append($", ImplementationType: '{ImplementationType}'");
            }
            stringBuilder.Append($", Lifetime: '{Lifetime}', IsFactory: '{IsFactory}'");
            // A name that is null or empty leaves the ServiceName part out entirely.
            if (!string.IsNullOrEmpty(ServiceName))
            {
                stringBuilder.Append($", ServiceName: {ServiceName}");
            }

            return stringBuilder.ToString();
        }
    }
}
