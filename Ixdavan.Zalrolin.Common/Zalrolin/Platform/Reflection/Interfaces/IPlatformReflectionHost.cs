using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionHost
    {
        HostIdentifier HostIdentifier { get; }
        string Name { get; }
        ClusterIdentifier Cluster { get; }
    }
}
