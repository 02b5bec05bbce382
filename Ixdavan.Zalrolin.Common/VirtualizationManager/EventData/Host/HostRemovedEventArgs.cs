using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Host
{
    public class HostRemovedEventArgs : EventArgs
    {
        public HostRemovedEventArgs(HostIdentifier host)
        {
            Host = host;
        }

        public HostIdentifier Host { get; private set; }
    }
}
