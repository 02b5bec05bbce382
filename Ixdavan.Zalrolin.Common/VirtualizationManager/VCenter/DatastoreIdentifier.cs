using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    [DataContract]
    public class DatastoreIdentifier : VCenterEntityIdentifier
    {
        public DatastoreIdentifier(ServerIdentifier serverIdentifier, string internalName) : base(serverIdentifier, internalName)
        {
        }

        public string InternalDatastoreName => InternalName;
    }
}
