namespace Vim25Api
{
    /// <summary>Subject to authenticate in guest.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestAuthAnySubject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestAuthNamedSubject))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GuestAuthSubject : DynamicData
    {
    }
}
