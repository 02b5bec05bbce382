namespace Vim25Api
{
    /// <summary>Generic error event on a virtual machine with a general purpose string attached.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GeneralVmErrorEvent : GeneralEvent
    {
    }
}
