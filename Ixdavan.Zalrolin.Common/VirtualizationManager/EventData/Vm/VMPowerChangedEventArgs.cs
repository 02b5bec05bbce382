using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Vm
{
    public class VMPowerChangedEventArgs : EventArgs
    {
        public VMPowerChangedEventArgs(VMIdentifier vmIdentifier)
        {
            VMIdentifier = vmIdentifier;
        }

        public VMIdentifier VMIdentifier { get; private set; }
    }
}
