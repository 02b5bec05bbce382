/*
 * ActiveDirectoryFault subclass that carries a camServer string. CAMServerRefusedConnection and
 * InvalidCAMCertificate are declared as its XML-known subclasses.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CAMServerRefusedConnection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidCAMCertificate))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidCAMServer : ActiveDirectoryFault {
        
        /// <summary>
        /// A null camServer is omitted from the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string camServer { get; set; }
        
        public InvalidCAMServer() {
        }
    }
}
