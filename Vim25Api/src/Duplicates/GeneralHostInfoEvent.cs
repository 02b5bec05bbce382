namespace Vim25Api
{
    /// <summary>Generic information event on a host with a general purpose string attached.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GeneralHostInfoEvent : GeneralEvent
    {
    }
}
