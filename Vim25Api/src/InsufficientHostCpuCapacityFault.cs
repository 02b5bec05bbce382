/*
 * Host capacity fault that adds unreserved and requested long amounts to the inherited host
 * reference.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InsufficientHostCpuCapacityFault : InsufficientHostCapacityFault {
        
        /// <summary>
        /// Longs are always written, so unset amounts appear as 0 after the inherited host element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long unreserved { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long requested { get; set; }
        
        public InsufficientHostCpuCapacityFault() {
        }
    }
}
