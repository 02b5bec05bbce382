/*
 * InvalidCAMServer subclass that adds nothing to the inherited camServer string.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidCAMCertificate : InvalidCAMServer {
        public InvalidCAMCertificate() {
        }
    }
}
