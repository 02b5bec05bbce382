using System;
using System.Runtime.Serialization;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCD.Identifiers
{
    [DataContract]
    public class VCDOrganizationIdentifier : IIdentifier, IEquatable<VCDOrganizationIdentifier>
    {
        public VCDOrganizationIdentifier(Guid organizationGuid)
        {
            OrganizationGuid = organizationGuid;
        }

        [DataMember]
        public Guid OrganizationGuid { get; private set; }

        public bool Equals(VCDOrganizationIdentifier other)
        {
            return other != null && OrganizationGuid == other.OrganizationGuid;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as VCDOrganizationIdentifier);
        }

        public override int GetHashCode()
        {
            return OrganizationGuid.GetHashCode();
        }

        public override string ToString()
        {
            return "VCDOrganization:" + OrganizationGuid;
        }
    }
}
