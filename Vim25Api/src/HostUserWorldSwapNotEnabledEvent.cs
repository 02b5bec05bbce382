/*
 * Declares a serializable HostEvent subtype with no members of its own; its type name alone marks
 * it apart in urn:vim25 XML.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostUserWorldSwapNotEnabledEvent : HostEvent {
    }
}
