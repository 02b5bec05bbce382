namespace Ixdavan.Infra.Win32.FailoverCluster
{
    public interface IFailoverClusterRepository
    {
        void EnableClusterMode(FailoverClusterDetails clusterDetails);
    }
}
