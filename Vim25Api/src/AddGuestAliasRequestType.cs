/*
 * Collects the arguments for a guest alias request: two object references, a GuestAuthentication
 * value, a username string, a mapCert flag, a base64Cert string and a GuestAuthAliasInfo object.
 * The auto-properties do no checking, so nulls and empty strings reach the serializer unchanged.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AddGuestAliasRequestType
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference _this { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference vm { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public GuestAuthentication auth { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string username { get; set; }

    /// <summary>
    /// A non-nullable bool with no ShouldSerialize method is always written, and it goes out as
    /// false if it was never set.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public bool mapCert { get; set; }

    /// <summary>
    /// Stored and sent as a plain string, and nothing here validates its contents.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string base64Cert { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public GuestAuthAliasInfo aliasInfo { get; set; }
}
