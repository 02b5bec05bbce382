using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Events.Internal.EventData
{
    public class DatastoreRemovedEventArgs : EventArgs
    {
        public DatastoreRemovedEventArgs(DatastoreIdentifier datastoreIdentifier)
        {
            DatastoreIdentifier = datastoreIdentifier;
        }

        public DatastoreIdentifier DatastoreIdentifier { get; private set; }
    }
}
