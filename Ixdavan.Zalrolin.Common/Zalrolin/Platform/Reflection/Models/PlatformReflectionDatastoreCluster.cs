using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;

namespace Ixdavan.Zalrolin.Platform.Reflection.Models
{
    public class PlatformReflectionDatastoreCluster : IPlatformReflectionDatastoreCluster
    {
        public StoragePodIdentifier StoragePodIdentifier { get; private set; }
        public string Name { get; private set; }

        public static PlatformReflectionDatastoreCluster FromStoragePodReflection(StoragePodReflection storagePod)
        {
            return storagePod == null ? null : new PlatformReflectionDatastoreCluster
            {
                StoragePodIdentifier = storagePod.StoragePodIdentifier,
                Name = storagePod.DisplayName
            };
        }
    }
}
