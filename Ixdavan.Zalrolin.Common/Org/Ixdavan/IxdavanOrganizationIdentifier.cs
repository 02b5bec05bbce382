using System;
using System.Runtime.Serialization;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Common.Org.Ixdavan
{
    [DataContract]
    public class IxdavanOrganizationIdentifier : IIdentifier, IEquatable<IxdavanOrganizationIdentifier>
    {
        public static readonly IxdavanOrganizationIdentifier None = new IxdavanOrganizationIdentifier(Guid.Empty);

        public IxdavanOrganizationIdentifier(Guid organizationGuid)
        {
            OrganizationGuid = organizationGuid;
        }

        [DataMember]
        public Guid OrganizationGuid { get; private set; }

        public bool Equals(IxdavanOrganizationIdentifier other)
        {
            return other != null && OrganizationGuid == other.OrganizationGuid;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as IxdavanOrganizationIdentifier);
        }

        public override int GetHashCode()
        {
            return OrganizationGuid.GetHashCode();
        }

        public override string ToString()
        {
            return "IxdavanOrganization:" + OrganizationGuid;
        }
    }
}
