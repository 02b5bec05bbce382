using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common.Protection;

namespace Ixdavan.Zalrolin.Zcm.Interfaces
{
    [DataContract]
    public class VPGListItemDTO : IEquatable<VPGListItemDTO>
    {
        public VPGListItemDTO(ProtectionGroupIdentifier identifier, string name)
        {
            Identifier = identifier;
            Name = name;
        }

        [DataMember]
        public ProtectionGroupIdentifier Identifier { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        public bool Equals(VPGListItemDTO other)
        {
            return other != null && EqualityUtil.SafeEquals(Identifier, other.Identifier) && Name == other.Name;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as VPGListItemDTO);
        }

        public override int GetHashCode()
        {
            return HashCodeUtils.SafeGetHashCode(Identifier) ^ HashCodeUtils.SafeGetHashCode(Name);
        }

        public override string ToString()
        {
            return $"{Name} ({Identifier})";
        }
    }
}
