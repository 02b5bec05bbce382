using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class ComputeResourceReflection : BaseVCenterEntityReflection, ICopyable<ComputeResourceReflection>
    {
        public BaseComputeResourceIdentifier ComputeResourceIdentifier { get; set; }
        public bool IsCluster { get; set; }
        public List<HostReflection> Hosts { get; set; } = new List<HostReflection>();
        public ResourcePoolReflection ResourcePool { get; set; }

        public ComputeResourceReflection Copy()
        {
            return CopyEntity<ComputeResourceReflection>();
        }
    }
}
