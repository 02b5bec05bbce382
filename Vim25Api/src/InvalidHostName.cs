/*
 * HostConfigFault subclass with no members of its own.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidHostName : HostConfigFault {
        public InvalidHostName() {
        }
    }
}
