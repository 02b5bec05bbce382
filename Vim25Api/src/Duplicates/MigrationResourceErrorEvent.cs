/*
 * MigrationEvent subtype naming both a destination resource pool and a destination host; each
 * argument is a separate child element, omitted when null.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MigrationResourceErrorEvent : MigrationEvent {

        [DataMemberAttribute()]
        [XmlElement()]
        public ResourcePoolEventArgument dstPool { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public HostEventArgument dstHost { get; set; }
    }
}
