using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Vm
{
    public class VMConfigurationChangedEventArgs : EventArgs
    {
        public VMConfigurationChangedEventArgs(VMIdentifier vmIdentifier)
        {
            VMIdentifier = vmIdentifier;
        }

        public VMIdentifier VMIdentifier { get; private set; }
    }
}
