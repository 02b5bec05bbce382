/*
 * MigrationFault subtype with one reason string, emitted as an element only when it is not null.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MigrationNotReady : MigrationFault {

        [DataMemberAttribute()]
        [XmlElement()]
        public string reason { get; set; }
    }
}
