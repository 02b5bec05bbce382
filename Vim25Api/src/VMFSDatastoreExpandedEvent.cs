/*
 * Extends HostEvent with one DatastoreEventArgument. XmlSerializer writes it as a urn:vim25
 * element and leaves the element out when the reference is null.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VMFSDatastoreExpandedEvent : HostEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public DatastoreEventArgument datastore { get; set; }
    }
}
