/*
 * Bundles a target reference with an array of DVPortgroupConfigSpec items as one serializable
 * urn:vim25 request.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AddDVPortgroupRequestType
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference _this { get; set; }

    /// <summary>
    /// Each entry becomes its own "spec" element with no wrapping element, and a null array writes
    /// none.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public DVPortgroupConfigSpec[] spec { get; set; }
}
