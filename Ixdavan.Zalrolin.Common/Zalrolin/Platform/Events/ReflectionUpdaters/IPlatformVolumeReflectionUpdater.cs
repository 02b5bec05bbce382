using Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Volume;

namespace Ixdavan.Zalrolin.Platform.Events.ReflectionUpdaters
{
    public interface IPlatformVolumeReflectionUpdater
    {
        void VolumeAdded(VolumeAddedEventArgs args);
        void VolumeRemoved(VolumeRemovedEventArgs args);
        void VolumeResized(VolumeResizedEventArgs args);
    }
}
