using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;

namespace Ixdavan.Zalrolin.Platform.Reflection.Models
{
    public class PlatformReflectionHost : IPlatformReflectionHost
    {
        public HostIdentifier HostIdentifier { get; private set; }
        public string Name { get; private set; }
        public ClusterIdentifier Cluster { get; private set; }

        public static PlatformReflectionHost FromHostReflection(HostReflection host, ClusterIdentifier cluster)
        {
            return host == null ? null : new PlatformReflectionHost
            {
                HostIdentifier = host.HostIdentifier,
                Name = host.DisplayName,
                Cluster = cluster
            };
        }
    }
}
