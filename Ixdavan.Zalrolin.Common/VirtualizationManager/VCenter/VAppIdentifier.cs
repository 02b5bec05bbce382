using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    [DataContract]
    public class VAppIdentifier : VCenterEntityIdentifier
    {
        public VAppIdentifier(ServerIdentifier serverIdentifier, string internalName) : base(serverIdentifier, internalName)
        {
        }
    }
}
