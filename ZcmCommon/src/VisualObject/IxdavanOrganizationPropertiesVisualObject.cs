/*
 * Bundles an organization's identifier, name, CRM identifier, tenant and contact details, preseed
 * folder and assigned service profile identifiers into one serializable data contract filled once
 * by its constructor. It overrides only ToString, so Equals and GetHashCode stay reference-based
 * and two instances holding the same values are not equal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Common.Org.Ixdavan;
using Ixdavan.Zalrolin.Common.ServiceProfiles;

namespace ZcmCommon.VisualObject
{
    [Serializable]
    [DataContract]
    public class IxdavanOrganizationPropertiesVisualObject
    {
        [DataMember]
        public IxdavanOrganizationIdentifier Identifier { get; private set; }
        [DataMember]
        public string Name { get; private set; }
        [DataMember]
        public string CrmIdentifier { get; private set; }
        [DataMember]
        public TenantInfo TenantInfo { get; private set; }
        [DataMember]
        public ContactInfoVisualObject ContactInfo { get; private set; }
        [DataMember]
        public string PreseedFolder { get; private set; }
        [DataMember]
        public List<ServiceProfileIdentifier> AssignedServiceProfiles { get; private set; }

        /// <summary>
        /// Stores every argument as given with no null checks. The list is kept by reference, so
        /// later changes a caller makes to it show through AssignedServiceProfiles.
        /// </summary>
        public IxdavanOrganizationPropertiesVisualObject(
            IxdavanOrganizationIdentifier identifier,
            string name,
            string crmIdentifier,
            TenantInfo tenantInfo,
            ContactInfoVisualObject contactInfo,
            string preseedFolder,
            List<ServiceProfileIdentifier> assignedServiceProfiles
            )
        {
            Identifier = identifier;
            Name = name;
            CrmIdentifier = crmIdentifier;
            TenantInfo = tenantInfo;
            ContactInfo = contactInfo;
            PreseedFolder = preseedFolder;
            AssignedServiceProfiles = assignedServiceProfiles;
        }

        /// <summary>
        /// Identifier is printed under the label SiteIdentifier, and AssignedServiceProfiles is
        /// left out.
        /// </summary>
        public override string ToString()
        {
            return $"[{nameof(IxdavanOrganizationPropertiesVisualObject)}:" +
                $" SiteIdentifier={Identifier}" +
                $" {nameof(Name)}={Name}" +
                $" {nameof(CrmIdentifier)}={CrmIdentifier}" +
                $" {nameof(TenantInfo)}={TenantInfo}" +
                $"{nameof(ContactInfo)}={ContactInfo}" +
                $" {nameof(PreseedFolder)}={PreseedFolder}]";
        }
    }
}
