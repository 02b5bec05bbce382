namespace Vim25Api {
    /// <summary>
    /// Resource fault subtype that adds no fields of its own.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InsufficientNetworkCapacity : InsufficientResourcesFault {
        public InsufficientNetworkCapacity() {
        }
    }
}
