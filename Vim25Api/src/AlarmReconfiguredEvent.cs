/*
 * Adds an entity argument and a ChangesInfoEventArgument to AlarmEvent for serialization.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AlarmReconfiguredEvent : AlarmEvent
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedEntityEventArgument entity { get; set; }

    /// <summary>
    /// XmlSerializer skips this element entirely when the value is null.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ChangesInfoEventArgument configChanges { get; set; }
}
