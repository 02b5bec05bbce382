using Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Vm;

namespace Ixdavan.Zalrolin.Platform.Events.ReflectionUpdaters
{
    public interface IPlatformVmReflectionUpdater
    {
        void VmAdded(VMAddedEventArgs args);
        void VmRemoved(VMRemovedEventArgs args);
        void VMPowerChanged(VMPowerChangedEventArgs args);
        void VMotion(VMotionEventArgs args);
        void VmWasRestoredToSnapshot(VmWasRestoredToSnapshotEventArgs args);
        void VMConfigurationChanged(VMConfigurationChangedEventArgs args);
    }
}
