using System;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Volume
{
    public class VolumeAddedEventArgs : EventArgs
    {
    }
}
