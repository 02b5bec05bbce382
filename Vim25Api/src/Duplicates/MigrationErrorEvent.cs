/*
 * MigrationEvent subtype with no extra fields; it serializes the inherited fault and VmEvent
 * members only.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MigrationErrorEvent : MigrationEvent {
    }
}
