using System;
using System.Runtime.Serialization;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Common.Protection
{
    [DataContract]
    public class ProtectionGroupIdentifier : IIdentifier, IEquatable<ProtectionGroupIdentifier>
    {
        public ProtectionGroupIdentifier(Guid groupGuid)
        {
            GroupGuid = groupGuid;
        }

        [DataMember]
        public Guid GroupGuid { get; private set; }

        public bool Equals(ProtectionGroupIdentifier other)
        {
            return other != null && GroupGuid == other.GroupGuid;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ProtectionGroupIdentifier);
        }

        public override int GetHashCode()
        {
            return GroupGuid.GetHashCode();
        }

        public override string ToString()
        {
            return "ProtectionGroup:" + GroupGuid;
        }
    }
}
