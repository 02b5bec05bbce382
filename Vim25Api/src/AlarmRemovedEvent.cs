/*
 * Adds one entity argument to AlarmEvent, and the argument is omitted from the XmlSerializer
 * output when null.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AlarmRemovedEvent : AlarmEvent
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedEntityEventArgument entity { get; set; }
}
