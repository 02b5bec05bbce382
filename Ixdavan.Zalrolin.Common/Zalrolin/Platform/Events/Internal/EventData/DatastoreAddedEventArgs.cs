using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Events.Internal.EventData
{
    public class DatastoreAddedEventArgs : EventArgs
    {
        public DatastoreAddedEventArgs(DatastoreIdentifier datastoreIdentifier)
        {
            DatastoreIdentifier = datastoreIdentifier;
        }

        public DatastoreIdentifier DatastoreIdentifier { get; private set; }
    }
}
