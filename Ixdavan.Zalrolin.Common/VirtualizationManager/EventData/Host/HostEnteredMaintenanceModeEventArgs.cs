using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Host
{
    public class HostEnteredMaintenanceModeEventArgs : EventArgs
    {
        public HostEnteredMaintenanceModeEventArgs(HostIdentifier hostIdentifier)
        {
            HostIdentifier = hostIdentifier;
        }

        public HostIdentifier HostIdentifier { get; private set; }
    }
}
