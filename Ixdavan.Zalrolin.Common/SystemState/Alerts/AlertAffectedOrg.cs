using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common.Org.Ixdavan;

namespace Ixdavan.Zalrolin.Common.SystemState.Alerts
{
    [DataContract]
    public class AlertAffectedOrg : IEquatable<AlertAffectedOrg>
    {
        public AlertAffectedOrg(IxdavanOrganizationIdentifier identifier, string name)
        {
            Identifier = identifier;
            Name = name;
        }

        [DataMember]
        public IxdavanOrganizationIdentifier Identifier { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        public bool Equals(AlertAffectedOrg other)
        {
            return other != null && EqualityUtil.SafeEquals(Identifier, other.Identifier) && Name == other.Name;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as AlertAffectedOrg);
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
