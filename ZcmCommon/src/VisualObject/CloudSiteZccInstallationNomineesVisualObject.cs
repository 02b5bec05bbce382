/*
 * Pairs a cloud site with the hosts nominated for a connector installation and the route groups
 * that could be chosen. Equals and GetHashCode are both built from the same three members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Infra.Extensions;
using Ixdavan.Zalrolin.Zcm.Interfaces;

namespace ZcmCommon.VisualObject;

[DataContract,Serializable]
public class CloudSiteZccInstallationNomineesVisualObject
{
    [DataMember]
    public CloudSiteVisualObject CloudSite { get; private set; }
    [DataMember]
    public IList<HostCloudConnectorInfoDTO> HostNominees { get; private set; }
    [DataMember]
    public IList<RouteGroupIdentifierNameDTO> PotentialRouteGroups { get; private set; }

    public CloudSiteZccInstallationNomineesVisualObject(CloudSiteVisualObject cloudSiteVisualObject,
        List<HostCloudConnectorInfoDTO> hostNomineees, List<RouteGroupIdentifierNameDTO> potentialRouteGroups)
    {
        CloudSite = cloudSiteVisualObject;
        // Both lists are stored by reference rather than copied as CloudSiteVisualObject does, so
        // the caller's later edits show through HostNominees and PotentialRouteGroups.
        HostNominees = hostNomineees;
        PotentialRouteGroups = potentialRouteGroups;
    }

    public override string ToString()
    {
        return string.Format("CloudSiteZccInstallationNomineesVisualObject: CloudSite={0} HostNominees={1} " +
            "PotentialRouteGroups={2} ",
            CloudSite,
            HostNominees.ListAsString(", "),
            PotentialRouteGroups.ListAsString(", "));
    }

    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (ReferenceEquals(this, obj))
        {
            return true;
        }
        // An exact type match is required, so an instance of a derived type never equals this one.
        if (obj.GetType() != typeof (CloudSiteZccInstallationNomineesVisualObject))
        {
            return false;
        }
        return Equals((CloudSiteZccInstallationNomineesVisualObject)obj);
    }

    public bool Equals(CloudSiteZccInstallationNomineesVisualObject obj)
    {
        // Expects a non-null argument, which the object overload guarantees. CloudSite is compared
        // with CloudSiteVisualObject's Equals, which that class does not override, so two sites
        // match only when they are the same instance.
        return CloudSite.Equals(obj.CloudSite)
            && EqualityUtil.EqualLists(HostNominees, obj.HostNominees)
            && EqualityUtil.EqualLists(PotentialRouteGroups, obj.PotentialRouteGroups);
    }

    public override int GetHashCode()
    {
        return CloudSite.GetHashCode()
               ^ HostNominees.EnumerableGetHashCode()
               ^ PotentialRouteGroups.EnumerableGetHashCode();
    }
}
