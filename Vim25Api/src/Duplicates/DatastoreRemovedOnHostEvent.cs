/*
 * A HostEvent subtype, not a DatastoreEvent, that declares its own DatastoreEventArgument named
 * datastore, matching the member DatastoreEvent declares.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DatastoreRemovedOnHostEvent : HostEvent
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DatastoreEventArgument datastore { get; set; }
    }
}
