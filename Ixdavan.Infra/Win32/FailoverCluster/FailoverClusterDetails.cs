namespace Ixdavan.Infra.Win32.FailoverCluster
{
    public sealed class FailoverClusterDetails
    {
        public FailoverClusterDetails(string clusterIp, string clusterName, string roleIp, string roleName)
        {
            ClusterIp = clusterIp;
            ClusterName = clusterName;
            RoleIp = roleIp;
            RoleName = roleName;
        }

        public string ClusterIp { get; }
        public string ClusterName { get; }
        public string RoleIp { get; }
        public string RoleName { get; }

        public override string ToString()
        {
            return $"ClusterName={ClusterName}, ClusterIp={ClusterIp}, RoleName={RoleName}, RoleIp={RoleIp}";
        }
    }
}
