using System;
using System.Collections.Generic;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Events.Internal.EventData
{
    public class HostVMsChangedEventArgs : EventArgs
    {
        public HostVMsChangedEventArgs(HostIdentifier host, List<VMIdentifier> vms)
        {
            Host = host;
            Vms = vms;
        }

        public HostIdentifier Host { get; private set; }

        public List<VMIdentifier> Vms { get; private set; }
    }
}
