/*
 * Adds an entity argument, a "to" string and a LocalizedMethodFault reason to AlarmEvent.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AlarmEmailFailedEvent : AlarmEvent
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedEntityEventArgument entity { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string to { get; set; }

    /// <summary>
    /// XmlSerializer omits a null value, leaving no "reason" element.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public LocalizedMethodFault reason { get; set; }
}
