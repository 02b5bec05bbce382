using Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Host;
using Ixdavan.Zalrolin.Platform.Events.Internal.EventData;

namespace Ixdavan.Zalrolin.Platform.Events.ReflectionUpdaters
{
    public interface IHypervisorHostReflectionUpdater
    {
        void HostAdded(HostAddedEventArgs args);
        void HostRemoved(HostRemovedEventArgs args);
        void HostUpdated(HostUpdatedEventArgs args);
        void ClusterUpdated(ClusterUpdatedEventArgs args);
        void HostVMsChanged(HostVMsChangedEventArgs args);
        void HostEnteredMaintenanceMode(HostEnteredMaintenanceModeEventArgs args);
        void HostExitedMaintenanceMode(HostExitedMaintenanceModeEventArgs args);
        void HostEnteringMaintenanceMode(HostEnteringMaintenanceModeEventArgs args);
        void HostEnteringMaintenanceModeCanceled(HostEnteringMaintenanceModeCanceledEventArgs args);
    }
}
