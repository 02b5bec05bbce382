/*
 * Serializable event type that adds a datastore argument and a datastore URL string to HostEvent.
 * Both XmlSerializer and DataContractSerializer can read and write it under the urn:vim25
 * namespace.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VMFSDatastoreCreatedEvent : HostEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public DatastoreEventArgument datastore { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string datastoreUrl { get; set; }
    }
}
