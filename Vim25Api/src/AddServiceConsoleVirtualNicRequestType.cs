/*
 * Carries a target reference, a portgroup string and a HostVirtualNicSpec as plain properties for
 * XML or data contract serialization.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AddServiceConsoleVirtualNicRequestType
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference _this { get; set; }

    /// <summary>
    /// Sent as given, and no format is checked here.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string portgroup { get; set; }

    /// <summary>
    /// When this is null, XmlSerializer writes no "nic" element.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public HostVirtualNicSpec nic { get; set; }
}
