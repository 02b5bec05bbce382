using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class StoragePodReflection : BaseVCenterEntityReflection, ICopyable<StoragePodReflection>
    {
        public StoragePodIdentifier StoragePodIdentifier { get; set; }
        public List<DatastoreIdentifier> Datastores { get; set; } = new List<DatastoreIdentifier>();

        public StoragePodReflection Copy()
        {
            return CopyEntity<StoragePodReflection>();
        }
    }
}
