/*
 * A HostEvent subtype rather than a DatastoreEvent, so it declares its own DatastoreEventArgument
 * member for the datastore.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DatastoreDiscoveredEvent : HostEvent
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DatastoreEventArgument datastore { get; set; }
    }
}
