namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration
{
    /// <summary>
    /// The host a VM runs on, with the host's name and the cluster it belongs to, if any.
    /// </summary>
    public class VMHostInfo
    {
        public VMHostInfo(HostIdentifier host, string hostName, ClusterIdentifier cluster)
        {
            Host = host;
            HostName = hostName;
            Cluster = cluster;
        }

        public HostIdentifier Host { get; private set; }

        public string HostName { get; private set; }

        public ClusterIdentifier Cluster { get; private set; }
    }
}
