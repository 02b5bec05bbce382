/*
 * Fault that records unreserved and requested long amounts directly on InsufficientResourcesFault,
 * with no host reference.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InsufficientMemoryResourcesFault : InsufficientResourcesFault {
        
        /// <summary>
        /// For example, unreserved 1024 and requested 2048 serialize as two urn:vim25 elements with
        /// exactly those numbers; no conversion is applied.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long unreserved { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long requested { get; set; }
        
        public InsufficientMemoryResourcesFault() {
        }
    }
}
