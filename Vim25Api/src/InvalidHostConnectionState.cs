/*
 * InvalidHostState subclass that adds nothing to the inherited host reference.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidHostConnectionState : InvalidHostState {
        public InvalidHostConnectionState() {
        }
    }
}
