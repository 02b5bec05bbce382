/*
 * Selects ports for the source and destination fields of VMwareVspanSession as five optional
 * arrays: port keys, uplink port names, wildcard connectee types, VLAN ids and IP addresses. Each
 * array serializes as repeated sibling elements named after its property, with no wrapper, and a
 * null array writes nothing, so only the selectors a caller fills appear in the XML.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareVspanPort : DynamicData {
        
        /// <summary>
        /// The arrays are independent; the class does not relate an entry in one to the same index
        /// in another.
        /// </summary>
        private string[] portKeyField;
        
        private string[] uplinkPortNameField;
        
        private string[] wildcardPortConnecteeTypeField;
        
        /// <summary>
        /// vlans holds single ints, not ranges, so a span of ids is listed one by one; ids 10
        /// through 12 become three vlans elements, 10, 11 and 12.
        /// </summary>
        private int[] vlansField;
        
        /// <summary>
        /// Addresses are stored as strings without parsing.
        /// </summary>
        private string[] ipAddressField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("portKey")]
        public string[] portKey {
            get {
                return this.portKeyField;
            }
            set {
                this.portKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("uplinkPortName")]
        public string[] uplinkPortName {
            get {
                return this.uplinkPortNameField;
            }
            set {
                this.uplinkPortNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("wildcardPortConnecteeType")]
        public string[] wildcardPortConnecteeType {
            get {
                return this.wildcardPortConnecteeTypeField;
            }
            set {
                this.wildcardPortConnecteeTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("vlans")]
        public int[] vlans {
            get {
                return this.vlansField;
            }
            set {
                this.vlansField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("ipAddress")]
        public string[] ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
    }
}
