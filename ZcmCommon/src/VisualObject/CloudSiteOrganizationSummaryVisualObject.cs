/*
 * Carries one organization's summary for display: its identifier, name, CRM identifier, and counts
 * of cloud and customer sites. The constructor sets these once, and the object is serialized as a
 * data contract.
 */
using System;
using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Common.Org.Ixdavan;

namespace ZcmCommon.VisualObject;

/// <summary>
/// Data-contract deserialization does not run the constructor. The five DataMember properties are
/// filled directly through their private setters.
/// </summary>
[DataContract,Serializable]
public class CloudSiteOrganizationSummaryVisualObject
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

    public CloudSiteOrganizationSummaryVisualObject(IxdavanOrganizationIdentifier identifier, string organizationName,
        string crmIdentifier, int numberOfCloudSites, int numberOfCustomerSites)
    {
        Identifier = identifier;
        OrganizationName = organizationName;
        CrmIdentifier = crmIdentifier;
        NumberOfCloudSites = numberOfCloudSites;
        NumberOfCustomerSites = numberOfCustomerSites;
    }
}
