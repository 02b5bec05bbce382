using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class HostReflection : BaseVCenterEntityReflection, ICopyable<HostReflection>
    {
        public HostIdentifier HostIdentifier { get; set; }
        public HostStatus HostStatus { get; set; }
        public Configuration.HostVersionInformation VersionInformation { get; set; }
        public List<VMIdentifier> AssociatedVMIdentifiers { get; set; } = new List<VMIdentifier>();
        public List<DatastoreIdentifier> Datastores { get; set; } = new List<DatastoreIdentifier>();
        public List<DeviceReflection> Devices { get; set; } = new List<DeviceReflection>();

        public HostReflection Copy()
        {
            return CopyEntity<HostReflection>();
        }
    }
}
