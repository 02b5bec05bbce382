using System;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Events.Internal.EventData
{
    public class DatastoreNameChangedEventArgs : EventArgs
    {
        public DatastoreNameChangedEventArgs(DatastoreIdentifier datastoreIdentifier, string name)
        {
            DatastoreIdentifier = datastoreIdentifier;
            Name = name;
        }

        public DatastoreIdentifier DatastoreIdentifier { get; private set; }

        public string Name { get; private set; }
    }
}
