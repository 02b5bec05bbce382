/*
 * Holds a ManagedEntityStatus array and two strings, typeEntity and typeTrigger, on a DynamicData
 * subtype that does no validation.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AlarmFilterSpec : DynamicData
{
    /// <summary>
    /// One "status" element is written for each array entry, and a null array sends none.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedEntityStatus[] status { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string typeEntity { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string typeTrigger { get; set; }
}
