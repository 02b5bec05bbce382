/*
 * Derives directly from MethodFault rather than VimFault, and adds no members.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidCollectorVersion : MethodFault {
        public InvalidCollectorVersion() {
        }
    }
}
