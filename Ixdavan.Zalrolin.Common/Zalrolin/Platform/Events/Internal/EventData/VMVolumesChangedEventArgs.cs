using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Events.Internal.EventData
{
    public class VMVolumesChangedEventArgs : EventArgs
    {
        public VMVolumesChangedEventArgs(VMIdentifier vmIdentifier)
        {
            VMIdentifier = vmIdentifier;
        }

        public VMIdentifier VMIdentifier { get; private set; }
    }
}
