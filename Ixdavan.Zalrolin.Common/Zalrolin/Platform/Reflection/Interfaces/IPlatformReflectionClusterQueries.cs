using System.Collections.Generic;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionClusterQueries
    {
        IPlatformReflectionCluster GetCluster(SiteIdentifier siteIdentifier, ClusterIdentifier clusterIdentifier);
        IReadOnlyList<IPlatformReflectionCluster> GetClusters(SiteIdentifier siteIdentifier);
        IReadOnlyList<ClusterIdentifier> GetClusterIdentifiers(SiteIdentifier siteIdentifier);
        string GetClusterName(SiteIdentifier siteIdentifier, ClusterIdentifier clusterIdentifier);
        IReadOnlyDictionary<ClusterIdentifier, IReadOnlyList<HostIdentifier>> GetClustersHosts(SiteIdentifier siteIdentifier, IEnumerable<ClusterIdentifier> clusterIdentifiers);
        IReadOnlyDictionary<ClusterIdentifier, string> GetClustersNames(SiteIdentifier siteIdentifier, IEnumerable<ClusterIdentifier> clusterIdentifiers);
    }
}
