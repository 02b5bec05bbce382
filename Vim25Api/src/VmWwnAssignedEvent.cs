/*
 * Extends VmEvent with the node and port WWNs assigned to a virtual machine, each held as an array
 * of long.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VmWwnAssignedEvent : VmEvent {
        
        /// <summary>
        /// Each array serializes as repeated nodeWwns or portWwns elements, one number per element,
        /// in array order; null writes none.
        /// </summary>
        private long[] nodeWwnsField;
        
        private long[] portWwnsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("nodeWwns")]
        public long[] nodeWwns {
            get {
                return this.nodeWwnsField;
            }
            set {
                this.nodeWwnsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("portWwns")]
        public long[] portWwns {
            get {
                return this.portWwnsField;
            }
            set {
                this.portWwnsField = value;
            }
        }
    }
}
