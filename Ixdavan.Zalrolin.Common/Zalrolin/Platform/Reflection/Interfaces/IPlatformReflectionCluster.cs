using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionCluster
    {
        ClusterIdentifier ClusterIdentifier { get; }
        string Name { get; }
    }
}
