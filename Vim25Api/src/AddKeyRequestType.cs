/*
 * Wraps one CryptoKeyPlain value and a target reference so that they serialize together as a
 * urn:vim25 request.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AddKeyRequestType
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference _this { get; set; }

    /// <summary>
    /// A null key is left out of the XmlSerializer output.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public CryptoKeyPlain key { get; set; }
}
