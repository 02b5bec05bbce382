using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Host
{
    public class HostUpdatedEventArgs : EventArgs
    {
        public HostUpdatedEventArgs(HostIdentifier host)
        {
            Host = host;
        }

        public HostIdentifier Host { get; private set; }
    }
}
