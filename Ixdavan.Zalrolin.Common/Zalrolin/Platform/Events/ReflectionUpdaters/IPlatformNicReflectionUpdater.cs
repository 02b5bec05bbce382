using Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Vm;

namespace Ixdavan.Zalrolin.Platform.Events.ReflectionUpdaters
{
    public interface IPlatformNicReflectionUpdater
    {
        void NicAdded(NicAddedEventArgs args);
        void NicRemoved(NicRemovedEventArgs args);
    }
}
