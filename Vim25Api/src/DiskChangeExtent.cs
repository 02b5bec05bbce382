/*
 * Holds one extent as a 64-bit start and length pair in urn:vim25, with plain get/set storage and
 * no checks.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DiskChangeExtent : DynamicData {
        
        /// <summary>
        /// start and length are non-nullable long, so XmlSerializer always writes both, and an
        /// unset extent goes out as start 0 and length 0. Nothing here computes start + length, so
        /// negative values or sums past long.MaxValue pass through unchecked.
        /// </summary>
        private long startField;
        
        private long lengthField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
    }
}
