/*
 * Holds two ints, toleranceRange and reportingFrequency, on a DynamicData subtype.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AlarmSetting : DynamicData
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public int toleranceRange { get; set; }

    /// <summary>
    /// Both ints are always serialized, as 0 when never set, because neither is nullable nor has a
    /// ShouldSerialize method.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public int reportingFrequency { get; set; }
}
