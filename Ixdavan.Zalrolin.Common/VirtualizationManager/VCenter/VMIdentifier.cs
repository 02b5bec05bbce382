using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    [DataContract]
    public class VMIdentifier : VCenterEntityIdentifier
    {
        public VMIdentifier(ServerIdentifier serverIdentifier, string internalName) : base(serverIdentifier, internalName)
        {
        }

        public string InternalVmName => InternalName;
    }
}
