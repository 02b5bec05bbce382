/*
 * Fault with unreservedIops and requestedIops long amounts and a datastore name. Unlike the other
 * shortfall faults here, it derives directly from VimFault.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InsufficientStorageIops : VimFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long unreservedIops { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long requestedIops { get; set; }
        
        /// <summary>
        /// A null datastoreName is omitted, while both IOPS amounts are always written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string datastoreName { get; set; }
        
        public InsufficientStorageIops() {
        }
    }
}
