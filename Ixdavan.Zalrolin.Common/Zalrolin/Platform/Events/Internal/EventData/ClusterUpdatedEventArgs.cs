using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Events.Internal.EventData
{
    public class ClusterUpdatedEventArgs : EventArgs
    {
        public ClusterUpdatedEventArgs(ClusterIdentifier cluster)
        {
            Cluster = cluster;
        }

        public ClusterIdentifier Cluster { get; private set; }
    }
}
