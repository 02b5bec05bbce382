/*
 * MigrationEvent subtype with the same dstPool and dstHost arguments as
 * MigrationResourceErrorEvent, each serialized only when set.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MigrationResourceWarningEvent : MigrationEvent {

        [DataMemberAttribute()]
        [XmlElement()]
        public ResourcePoolEventArgument dstPool { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public HostEventArgument dstHost { get; set; }
    }
}
