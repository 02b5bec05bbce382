using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    [DataContract]
    public class BaseComputeResourceIdentifier : VCenterEntityIdentifier
    {
        public BaseComputeResourceIdentifier(ServerIdentifier serverIdentifier, string internalName) : base(serverIdentifier, internalName)
        {
        }

        public BaseComputeResourceIdentifier(ClusterIdentifier clusterIdentifier) : base(clusterIdentifier.ServerIdentifier, clusterIdentifier.InternalName)
        {
        }

        public ClusterIdentifier AsCluster()
        {
            return new ClusterIdentifier(ServerIdentifier, InternalName);
        }
    }
}
