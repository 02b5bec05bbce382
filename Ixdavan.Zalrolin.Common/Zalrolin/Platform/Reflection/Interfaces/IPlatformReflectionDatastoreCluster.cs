using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionDatastoreCluster
    {
        StoragePodIdentifier StoragePodIdentifier { get; }
        string Name { get; }
    }
}
