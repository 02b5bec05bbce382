using System;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Site
{
    public class SiteNameChangedEventArgs : EventArgs
    {
    }
}
