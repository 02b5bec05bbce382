using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Events.Internal.EventData
{
    public class VMIpChangedEventArgs : EventArgs
    {
        public VMIpChangedEventArgs(VMIdentifier vmIdentifier, string ip)
        {
            VMIdentifier = vmIdentifier;
            IP = ip;
        }

        public VMIdentifier VMIdentifier { get; private set; }

        public string IP { get; private set; }
    }
}
