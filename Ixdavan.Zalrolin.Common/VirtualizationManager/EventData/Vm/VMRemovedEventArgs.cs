using System;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Vm
{
    public class VMRemovedEventArgs : EventArgs
    {
    }
}
