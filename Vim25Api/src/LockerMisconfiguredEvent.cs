/*
 * Event subtype carrying one datastore argument, written as a datastore element when it is not
 * null.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LockerMisconfiguredEvent : Event {

        [DataMemberAttribute()]
        [XmlElement()]
        public DatastoreEventArgument datastore { get; set; }
    }
}
