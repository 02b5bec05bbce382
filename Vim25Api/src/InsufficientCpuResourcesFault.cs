/*
 * Fault that carries two long amounts, unreserved and requested, on top of
 * InsufficientResourcesFault.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InsufficientCpuResourcesFault : InsufficientResourcesFault {
        
        /// <summary>
        /// Neither value is nullable, so both elements always appear. The class does not compare
        /// them, so unreserved may hold more than requested.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long unreserved { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long requested { get; set; }
        
        public InsufficientCpuResourcesFault() {
        }
    }
}
