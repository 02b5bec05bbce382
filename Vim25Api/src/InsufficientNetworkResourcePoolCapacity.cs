/*
 * Fault that carries three identifying strings (dvsName, dvsUuid and resourcePoolKey), available
 * and requested long amounts, and a device string array, on top of InsufficientResourcesFault.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InsufficientNetworkResourcePoolCapacity : InsufficientResourcesFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dvsName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dvsUuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string resourcePoolKey { get; set; }
        
        /// <summary>
        /// The available and requested amounts are always written, while null strings are omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long available { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long requested { get; set; }
        
        /// <summary>
        /// XmlElement on an array writes one device element per item with no wrapper element. For
        /// example, an array of two strings becomes two sibling device elements, and a null array
        /// writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] device { get; set; }
        
        public InsufficientNetworkResourcePoolCapacity() {
        }
    }
}
