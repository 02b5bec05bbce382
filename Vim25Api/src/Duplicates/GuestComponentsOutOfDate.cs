namespace Vim25Api
{
    /// <summary>This fault is thrown when the guest components are not recent enough to handle the request.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GuestComponentsOutOfDate : GuestOperationsFault
    {
    }
}
