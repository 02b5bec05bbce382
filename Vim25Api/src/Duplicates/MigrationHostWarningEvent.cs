/*
 * MigrationEvent subtype with the same shape as MigrationHostErrorEvent: one dstHost argument,
 * skipped when null.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MigrationHostWarningEvent : MigrationEvent {

        [DataMemberAttribute()]
        [XmlElement()]
        public HostEventArgument dstHost { get; set; }
    }
}
