/*
 * Extends AlarmEvent with source and entity arguments and a from string, and all three are
 * serialized after the inherited alarm field.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AlarmClearedEvent : AlarmEvent
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedEntityEventArgument source { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedEntityEventArgument entity { get; set; }

    /// <summary>
    /// "from" is only a contextual keyword in C#, so it needs no @ prefix and serializes as "from".
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string from { get; set; }
}
