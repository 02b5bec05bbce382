using System.Collections.Generic;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class HostReflection
    {
        public HostIdentifier HostIdentifier { get; set; }
        public string DisplayName { get; set; }
        public List<DatastoreIdentifier> AssociatedDatastoreIdentifiers { get; set; } = new List<DatastoreIdentifier>();
    }
}
