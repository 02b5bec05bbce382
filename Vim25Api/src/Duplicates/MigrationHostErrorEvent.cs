/*
 * MigrationEvent subtype adding a destination host argument, dstHost, written after the inherited
 * members and omitted when null.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MigrationHostErrorEvent : MigrationEvent {

        [DataMemberAttribute()]
        [XmlElement()]
        public HostEventArgument dstHost { get; set; }
    }
}
