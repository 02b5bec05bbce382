using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Events.Internal.EventData
{
    public class VMVolumesDatastoreChangedEventArgs : EventArgs
    {
        public VMVolumesDatastoreChangedEventArgs(VMIdentifier vmIdentifier)
        {
            VMIdentifier = vmIdentifier;
        }

        public VMIdentifier VMIdentifier { get; private set; }
    }
}
