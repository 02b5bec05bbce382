/*
 * Pairs the iScsiHbaDevice string and a target reference with an array of
 * HostInternetScsiHbaStaticTarget entries, ready for XML or data contract serialization.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AddInternetScsiStaticTargetsRequestType
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference _this { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string iScsiHbaDevice { get; set; }

    /// <summary>
    /// Each entry becomes its own "targets" element, and nothing is written for a null array.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public HostInternetScsiHbaStaticTarget[] targets { get; set; }
}
