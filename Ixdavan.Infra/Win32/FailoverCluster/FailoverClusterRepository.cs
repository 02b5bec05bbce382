namespace Ixdavan.Infra.Win32.FailoverCluster
{
    /// <summary>
    /// The product runs in cluster mode as a role of the failover cluster this machine is a node of.
    /// </summary>
    public sealed class FailoverClusterRepository : IFailoverClusterRepository
    {
        public static IFailoverClusterRepository Create()
        {
            return new FailoverClusterRepository();
        }

        public void EnableClusterMode(FailoverClusterDetails clusterDetails)
        {
            FailoverClusterStandIn.FailoverCluster.Open(clusterDetails.ClusterName).CreateRole(clusterDetails.RoleName, clusterDetails.RoleIp);
        }
    }
}
