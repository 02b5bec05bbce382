/*
 * Event type that adds nothing to HostEvent, so its type name alone identifies it.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AdminPasswordNotChangedEvent : HostEvent
{
}
