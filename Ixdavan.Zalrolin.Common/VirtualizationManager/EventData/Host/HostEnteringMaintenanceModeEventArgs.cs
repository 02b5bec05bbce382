using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Host
{
    public class HostEnteringMaintenanceModeEventArgs : EventArgs
    {
        public HostEnteringMaintenanceModeEventArgs(HostIdentifier hostIdentifier)
        {
            HostIdentifier = hostIdentifier;
        }

        public HostIdentifier HostIdentifier { get; private set; }
    }
}
