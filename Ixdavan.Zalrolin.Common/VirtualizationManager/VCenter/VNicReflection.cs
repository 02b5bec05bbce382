using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class VNicReflection : BaseVCenterEntityReflection, ICopyable<VNicReflection>
    {
        public NetworkIdentifier NetworkIdentifier { get; set; }
        public MacAddress MacAddress { get; set; }
        public List<string> IpAddresses { get; set; } = new List<string>();

        public VNicReflection Copy()
        {
            return CopyEntity<VNicReflection>();
        }
    }
}
