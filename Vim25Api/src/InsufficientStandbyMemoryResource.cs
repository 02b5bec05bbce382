/*
 * Memory counterpart of the standby CPU resource fault, with the same available and requested long
 * fields.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InsufficientStandbyMemoryResource : InsufficientStandbyResource {
        
        /// <summary>
        /// For example, available 512 and requested 768 are written unchanged, and 0 is written for
        /// a value that was never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long available { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long requested { get; set; }
        
        public InsufficientStandbyMemoryResource() {
        }
    }
}
