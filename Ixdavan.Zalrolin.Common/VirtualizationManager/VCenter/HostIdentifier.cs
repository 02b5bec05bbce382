using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    [DataContract]
    public class HostIdentifier : VCenterEntityIdentifier
    {
        public HostIdentifier(ServerIdentifier serverIdentifier, string internalName) : base(serverIdentifier, internalName)
        {
        }

        public string InternalHostName => InternalName;
    }
}
