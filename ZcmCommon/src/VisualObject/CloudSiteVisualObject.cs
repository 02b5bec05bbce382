/*
 * Groups a cloud site's identifier, its properties object and its organization summaries into one
 * data-contract object. ToString nests the properties' own text and joins the organization list
 * with ", ".
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Infra.Extensions;
using Ixdavan.Zalrolin.Common.SiteControl;

namespace ZcmCommon.VisualObject;

[DataContract,Serializable]
public class CloudSiteVisualObject
{
    [DataMember]
    public SiteIdentifier Identifier { get; private set; }
    [DataMember]
    public CloudSitePropertiesVisualObject Properties { get; private set; }
    [DataMember]
    public List<IxdavanOrganizationSummaryVisualObject> Organizations { get; private set; }

    public CloudSiteVisualObject(SiteIdentifier siteIdentifier, CloudSitePropertiesVisualObject proterties,
        IEnumerable<IxdavanOrganizationSummaryVisualObject> organizations)
    {
        Identifier = siteIdentifier;
        Properties = proterties;
        // Copies the sequence into a new list, so later changes to the caller's collection are not
        // seen here. A lazy sequence is enumerated once at this point, and a null argument throws
        // ArgumentNullException.
        Organizations = new List<IxdavanOrganizationSummaryVisualObject>(organizations);
    }

    public override string ToString()
    {
        return $"[CloudSiteVisualObject: " +
            $"SiteIdentifier={Identifier} " +
            $"Properties={Properties} " +
            $"Organizations={Organizations.ListAsString(", ")}" +
            "]";
    }
}
