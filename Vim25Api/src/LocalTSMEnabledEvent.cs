/*
 * HostEvent subtype with no members; it adds only its event type name to the serialized output.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LocalTSMEnabledEvent : HostEvent {
    }
}
