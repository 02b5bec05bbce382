using System.Collections.Generic;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionHostQueries
    {
        IPlatformReflectionHost GetHost(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier);
        IReadOnlyList<IPlatformReflectionHost> GetHosts(SiteIdentifier siteIdentifier);
        IReadOnlyDictionary<HostIdentifier, IPlatformReflectionHost> GetHosts(SiteIdentifier siteIdentifier, IEnumerable<HostIdentifier> hostIdentifiers);
        IReadOnlyList<HostIdentifier> GetHostIdentifiers(SiteIdentifier siteIdentifier);
        int GetTotalNumberOfHostsInSite(SiteIdentifier siteIdentifier);
        string GetHostName(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier);
        ClusterIdentifier GetHostOwningCluster(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier);
        bool IsHostPartOfCluster(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier);
        bool IsHostContainsDatastores(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier);
        IReadOnlyDictionary<HostIdentifier, string> GetHostsNames(SiteIdentifier siteIdentifier, IEnumerable<HostIdentifier> hostIdentifiers);
        IReadOnlyDictionary<HostIdentifier, ClusterIdentifier> GetHostsOwningClusters(SiteIdentifier siteIdentifier, IEnumerable<HostIdentifier> hostIdentifiers);
        IReadOnlyList<HostIdentifier> FilterHostsWithoutDatastores(SiteIdentifier siteIdentifier, IEnumerable<HostIdentifier> hostIdentifiers);
        IReadOnlyList<VMIdentifier> GetVMsConnectedToPlatformAndPoweredOn(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
    }
}
