using Ixdavan.Zalrolin.Platform.Events.Internal.EventData;

namespace Ixdavan.Zalrolin.Platform.Events.ReflectionUpdaters
{
    public interface IInternalPlatformVmReflectionUpdater
    {
        void VMConnectivityChanged(VMConnectivityChangedEventArgs args);
        void VMIpChanged(VMIpChangedEventArgs args);
        void VMFolderChanged(VMFolderChangedEventArgs args);
        void FolderNameChanged(FolderNameChangedEventArgs args);
        void VMVolumesChanged(VMVolumesChangedEventArgs args);
        void VMVolumesDatastoreChanged(VMVolumesDatastoreChangedEventArgs args);
    }
}
