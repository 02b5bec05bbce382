/*
 * Extends AlarmSpec with a key string, references to the alarm and the entity, a last-modified
 * time and user, and a creation event id. XmlSerializer writes the inherited AlarmSpec elements
 * first and these after them.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AlarmInfo : AlarmSpec
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string key { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference alarm { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference entity { get; set; }

    /// <summary>
    /// A non-nullable DateTime is always serialized, so an unset value goes out as
    /// DateTime.MinValue.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public System.DateTime lastModifiedTime { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string lastModifiedUser { get; set; }

    /// <summary>
    /// Also always written, as 0 when it was never set.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public int creationEventId { get; set; }
}
