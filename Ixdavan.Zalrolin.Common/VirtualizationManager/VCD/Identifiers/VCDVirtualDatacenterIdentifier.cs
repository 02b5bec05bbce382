using System;
using System.Runtime.Serialization;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCD.Identifiers
{
    [DataContract]
    public class VCDVirtualDatacenterIdentifier : IIdentifier, IEquatable<VCDVirtualDatacenterIdentifier>
    {
        public VCDVirtualDatacenterIdentifier(Guid virtualDatacenterGuid)
        {
            VirtualDatacenterGuid = virtualDatacenterGuid;
        }

        [DataMember]
        public Guid VirtualDatacenterGuid { get; private set; }

        public bool Equals(VCDVirtualDatacenterIdentifier other)
        {
            return other != null && VirtualDatacenterGuid == other.VirtualDatacenterGuid;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as VCDVirtualDatacenterIdentifier);
        }

        public override int GetHashCode()
        {
            return VirtualDatacenterGuid.GetHashCode();
        }

        public override string ToString()
        {
            return "VCDVirtualDatacenter:" + VirtualDatacenterGuid;
        }
    }
}
