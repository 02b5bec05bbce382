using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class DatacenterReflection : BaseVCenterEntityReflection, ICopyable<DatacenterReflection>
    {
        public DatacenterIdentifier Identifier { get; set; }
        public VmFolderReflection VmFolder { get; set; }
        public List<ComputeResourceReflection> ComputeResources { get; set; } = new List<ComputeResourceReflection>();
        public List<DatastoreReflection> Datastores { get; set; } = new List<DatastoreReflection>();
        public List<StoragePodReflection> StoragePods { get; set; } = new List<StoragePodReflection>();
        public List<NetworkReflection> Networks { get; set; } = new List<NetworkReflection>();

        public DatacenterReflection Copy()
        {
            return CopyEntity<DatacenterReflection>();
        }
    }
}
