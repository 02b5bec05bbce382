/*
 * Has the same shape as the host CPU capacity fault: a host reference from the base plus
 * unreserved and requested long amounts.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InsufficientHostMemoryCapacityFault : InsufficientHostCapacityFault {
        
        /// <summary>
        /// Nothing links the two amounts, and both are written even when left at 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long unreserved { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long requested { get; set; }
        
        public InsufficientHostMemoryCapacityFault() {
        }
    }
}
