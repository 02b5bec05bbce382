using Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Site;

namespace Ixdavan.Zalrolin.Platform.Events.ReflectionUpdaters
{
    public interface IPlatformSiteReflectionUpdater
    {
        void SiteNameChanged(SiteNameChangedEventArgs args);
    }
}
