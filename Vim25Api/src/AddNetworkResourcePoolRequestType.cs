/*
 * Bundles a target reference with an array of DVSNetworkResourcePoolConfigSpec items as one
 * serializable request.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AddNetworkResourcePoolRequestType
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference _this { get; set; }

    /// <summary>
    /// Each spec is emitted as its own "configSpec" element, without a wrapper.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public DVSNetworkResourcePoolConfigSpec[] configSpec { get; set; }
}
