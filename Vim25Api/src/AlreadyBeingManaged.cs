/*
 * A HostConnectFault subtype that adds one string, ipAddress, serialized as an element in the
 * urn:vim25 namespace.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlreadyBeingManaged : HostConnectFault {
        
        /// <summary>
        /// Stored as plain text; the code does not parse or check the address.
        /// </summary>
        private string ipAddressField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
    }
}
