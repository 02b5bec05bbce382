using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Host
{
    public class HostExitedMaintenanceModeEventArgs : EventArgs
    {
        public HostExitedMaintenanceModeEventArgs(HostIdentifier hostIdentifier)
        {
            HostIdentifier = hostIdentifier;
        }

        public HostIdentifier HostIdentifier { get; private set; }
    }
}
