namespace Vim25Api
{
    /// <summary>This alias is defined for all guest users.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GuestAuthAnySubject : GuestAuthSubject
    {
    }
}
