/*
 * Event subtype holding two datastore arguments, oldDatastore and newDatastore; either may be
 * null, in which case its element is skipped.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LockerReconfiguredEvent : Event {

        [DataMemberAttribute()]
        [XmlElement()]
        public DatastoreEventArgument oldDatastore { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public DatastoreEventArgument newDatastore { get; set; }
    }
}
