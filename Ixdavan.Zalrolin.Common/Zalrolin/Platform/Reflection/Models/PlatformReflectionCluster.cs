using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;

namespace Ixdavan.Zalrolin.Platform.Reflection.Models
{
    public class PlatformReflectionCluster : IPlatformReflectionCluster
    {
        public ClusterIdentifier ClusterIdentifier { get; private set; }
        public string Name { get; private set; }

        public static PlatformReflectionCluster FromComputeResourceReflection(ComputeResourceReflection cluster)
        {
            return cluster == null ? null : new PlatformReflectionCluster
            {
                ClusterIdentifier = cluster.ComputeResourceIdentifier.AsCluster(),
                Name = cluster.DisplayName
            };
        }
    }
}
