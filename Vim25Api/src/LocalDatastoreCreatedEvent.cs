/*
 * HostEvent subtype recording a datastore as an event argument and its URL as a plain string; each
 * is serialized as an element only when not null.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LocalDatastoreCreatedEvent : HostEvent {

        [DataMemberAttribute()]
        [XmlElement()]
        public DatastoreEventArgument datastore { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string datastoreUrl { get; set; }
    }
}
