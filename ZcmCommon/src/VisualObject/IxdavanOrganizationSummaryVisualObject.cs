/*
 * Holds the summary row for one organization: its identifier, name, CRM identifier, counts of
 * cloud and customer sites, and whether edit and remove are enabled, as a data contract that only
 * its constructor fills. Equality compares all seven values and hashing XORs the hashes of the
 * same seven, so equal instances always hash alike.
 */
using Ixdavan.Infra;
using System;
using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Common.Org.Ixdavan;

namespace ZcmCommon.VisualObject
{
    [Serializable]
    [DataContract]
    public class IxdavanOrganizationSummaryVisualObject : IEquatable<IxdavanOrganizationSummaryVisualObject>
    {
        [DataMember]
        public IxdavanOrganizationIdentifier Identifier { get; private set; }
        [DataMember]
        public string OrganizationName { get; private set; }
        [DataMember]
        public string CrmIdentifier { get; private set; }
        [DataMember]
        public int NumberOfCloudSites { get; private set; }
        [DataMember]
        public int NumberOfCustomerSites { get; private set; }
        [DataMember]
        public bool IsEditEnabled { get; private set; }
        [DataMember]
        public bool IsRemovedEnabled { get; private set; }

        public IxdavanOrganizationSummaryVisualObject(
            IxdavanOrganizationIdentifier identifier,
            string organizationName,
            string crmIdentifier,
            int numberOfCloudSites,
            int numberOfCustomerSites,
            bool isEditEnabled,
            bool isRemovedEnabled)
        {
            Identifier = identifier;
            OrganizationName = organizationName;
            CrmIdentifier = crmIdentifier;
            NumberOfCloudSites = numberOfCloudSites;
            NumberOfCustomerSites = numberOfCustomerSites;
            IsEditEnabled = isEditEnabled;
            IsRemovedEnabled = isRemovedEnabled;
        }

        /// <summary>
        /// Identifier is compared with its own Equals, called on this instance's value. The two
        /// strings go through EqualityUtil.SafeEquals, and the counts and flags go through their
        /// value Equals; &amp;&amp; stops at the first difference.
        /// </summary>
        public bool Equals(IxdavanOrganizationSummaryVisualObject other)
        {
            if (other == null)
            {
                return false;
            }
            return Identifier.Equals(other.Identifier)
                && EqualityUtil.SafeEquals(OrganizationName, other.OrganizationName)
                && EqualityUtil.SafeEquals(CrmIdentifier, other.CrmIdentifier)
                && NumberOfCloudSites.Equals(other.NumberOfCloudSites)
                && NumberOfCustomerSites.Equals(other.NumberOfCustomerSites)
                && IsEditEnabled.Equals(other.IsEditEnabled)
                && IsRemovedEnabled.Equals(other.IsRemovedEnabled);
        }
        public override bool Equals(object obj)
        {
            return Equals(obj as IxdavanOrganizationSummaryVisualObject);
        }

        /// <summary>
        /// With XOR, matching values cancel out. An int hashes to its own value and a bool to 1 or
        /// 0, so NumberOfCloudSites=3 with NumberOfCustomerSites=3 gives 3^3=0, the same as 0 and
        /// 0. IsEditEnabled and IsRemovedEnabled both true give 1^1=0, the same as both false.
        /// </summary>
        public override int GetHashCode()
        {
            return Identifier.GetHashCode()
                ^ HashCodeUtils.SafeGetHashCode(OrganizationName) 
                ^ HashCodeUtils.SafeGetHashCode(CrmIdentifier)
                ^ NumberOfCloudSites.GetHashCode()
                ^ NumberOfCustomerSites.GetHashCode()
                ^ IsEditEnabled.GetHashCode()
                ^ IsRemovedEnabled.GetHashCode();
        }

        /// <summary>
        /// Prints all seven values, each labelled with its property name.
        /// </summary>
        public override string ToString()
        {
            return $"[{nameof(IxdavanOrganizationSummaryVisualObject)}: {nameof(Identifier)}={Identifier} {nameof(OrganizationName)}={OrganizationName} {nameof(CrmIdentifier)}={CrmIdentifier} {nameof(NumberOfCloudSites)}={NumberOfCloudSites} {nameof(NumberOfCustomerSites)}={NumberOfCustomerSites} {nameof(IsEditEnabled)}={IsEditEnabled} {nameof(IsRemovedEnabled)}={IsRemovedEnabled}]";
        }
    }
}
