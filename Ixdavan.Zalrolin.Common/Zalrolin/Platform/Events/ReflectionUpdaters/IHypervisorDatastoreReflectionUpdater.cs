using Ixdavan.Zalrolin.Platform.Events.Internal.EventData;

namespace Ixdavan.Zalrolin.Platform.Events.ReflectionUpdaters
{
    public interface IHypervisorDatastoreReflectionUpdater
    {
        void DatastoreAdded(DatastoreAddedEventArgs args);
        void DatastoreNameChanged(DatastoreNameChangedEventArgs args);
        void DatastoreRemoved(DatastoreRemovedEventArgs args);
    }
}
