/*
 * HostEvent subtype with a single datastore argument. The event type name is the only thing that
 * sets it apart from its expanded-event sibling.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VMFSDatastoreExtendedEvent : HostEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public DatastoreEventArgument datastore { get; set; }
    }
}
