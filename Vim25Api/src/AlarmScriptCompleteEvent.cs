/*
 * Adds an entity argument and a script string to AlarmEvent.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AlarmScriptCompleteEvent : AlarmEvent
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedEntityEventArgument entity { get; set; }

    /// <summary>
    /// Sent as a plain string, and nothing here inspects its contents.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string script { get; set; }
}
