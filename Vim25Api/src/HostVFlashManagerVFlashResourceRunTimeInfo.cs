/*
 * Holds four longs and one bool as a serializable object for the urn:vim25 XML namespace. Every
 * member is a non-nullable value type, so every element is written on each serialization. A fresh
 * instance reports zeros and false rather than absent values.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVFlashManagerVFlashResourceRunTimeInfo : DynamicData {
        
        /// <summary>
        /// No relation among usage, capacity, capacityForVmCache and freeForVmCache is enforced.
        /// For example, usage = 10 with capacity = 5 serializes unchanged.
        /// </summary>
        private long usageField;
        
        private long capacityField;
        
        /// <summary>
        /// This reads false both when explicitly set to false and when never set, since the field
        /// is a plain bool.
        /// </summary>
        private bool accessibleField;
        
        private long capacityForVmCacheField;
        
        private long freeForVmCacheField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long usage {
            get {
                return this.usageField;
            }
            set {
                this.usageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool accessible {
            get {
                return this.accessibleField;
            }
            set {
                this.accessibleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long capacityForVmCache {
            get {
                return this.capacityForVmCacheField;
            }
            set {
                this.capacityForVmCacheField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long freeForVmCache {
            get {
                return this.freeForVmCacheField;
            }
            set {
                this.freeForVmCacheField = value;
            }
        }
    }
}
