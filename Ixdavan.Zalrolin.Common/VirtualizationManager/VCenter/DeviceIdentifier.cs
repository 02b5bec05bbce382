using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    [DataContract]
    public class DeviceIdentifier : VCenterEntityIdentifier
    {
        public DeviceIdentifier(ServerIdentifier serverIdentifier, string internalName) : base(serverIdentifier, internalName)
        {
        }
    }
}
