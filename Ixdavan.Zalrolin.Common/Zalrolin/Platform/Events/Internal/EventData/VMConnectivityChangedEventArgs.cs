using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Events.Internal.EventData
{
    public class VMConnectivityChangedEventArgs : EventArgs
    {
        public VMConnectivityChangedEventArgs(VMIdentifier vmIdentifier, bool isConnectedToVC)
        {
            VMIdentifier = vmIdentifier;
            IsConnectedToVC = isConnectedToVC;
        }

        public VMIdentifier VMIdentifier { get; private set; }

        public bool IsConnectedToVC { get; private set; }
    }
}
