/*
 * Extends MigrationFault with a string array, written as one "configuredAffinity" element per
 * entry and as no element when null.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AffinityConfigured : MigrationFault
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string[] configuredAffinity { get; set; }
}
