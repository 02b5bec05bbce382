/*
 * Holds five request values, a target reference, two strings and two PrivilegePolicyDef objects,
 * as settable properties that XmlSerializer and DataContractSerializer both map to elements in the
 * urn:vim25 namespace.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AddCustomFieldDefRequestType
{
    /// <summary>
    /// XmlElementAttribute gives no name here, so the element is written as "_this", matching the
    /// property name.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference _this { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string name { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string moType { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public PrivilegePolicyDef fieldDefPolicy { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public PrivilegePolicyDef fieldPolicy { get; set; }
}
