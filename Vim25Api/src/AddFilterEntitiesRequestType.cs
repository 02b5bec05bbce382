/*
 * Carries a target reference, a filterId string and an array of entity references as a
 * serializable request in the urn:vim25 namespace.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AddFilterEntitiesRequestType
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference _this { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string filterId { get; set; }

    /// <summary>
    /// Each reference is written as a separate "entities" element, so a null or empty array emits
    /// nothing.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference[] entities { get; set; }
}
