/*
 * Holds the values for a standalone host request: a target reference, a HostConnectSpec, a
 * ComputeResourceConfigSpec, the addConnected flag and a license string. Nothing is checked here,
 * and the serializer receives each value as it was set.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AddStandaloneHostRequestType
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference _this { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public HostConnectSpec spec { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ComputeResourceConfigSpec compResSpec { get; set; }

    /// <summary>
    /// Always written because a bool cannot be null, so an unset flag goes out as false.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public bool addConnected { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string license { get; set; }
}
