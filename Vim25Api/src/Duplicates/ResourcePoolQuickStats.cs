/*
 * Collects optional CPU and memory usage and entitlement counters as a DynamicData subtype. Every
 * counter is a nullable long or int paired with a ShouldSerialize method that XmlSerializer finds
 * by name, so only counters holding a value reach the XML. An unset counter therefore stays
 * distinct from one that is zero, both when writing and when reading back, since an absent element
 * leaves the property null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolQuickStats : DynamicData {
    
        /// <summary>
        /// Renaming this property requires renaming ShouldSerializeoverallCpuUsage to match, since
        /// XmlSerializer pairs them only by the exact property name; a mismatch makes it write
        /// every value again.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long? overallCpuUsage {
            get;
            set;
        }
    
        /// <summary>
        /// Example: overallCpuUsage = 0 gives true and writes a zero element; null gives false and
        /// writes nothing, and deserializing that XML gives null back.
        /// </summary>
        public bool ShouldSerializeoverallCpuUsage() {
            return this.overallCpuUsage != null;
        }
    
        [DataMember]
        [XmlElement]
        public long? overallCpuDemand {
            get;
            set;
        }
    
        public bool ShouldSerializeoverallCpuDemand() {
            return this.overallCpuDemand != null;
        }
    
        /// <summary>
        /// guestMemoryUsage and hostMemoryUsage are separate nullable counters with their own
        /// checks, so either may be present without the other.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long? guestMemoryUsage {
            get;
            set;
        }
    
        public bool ShouldSerializeguestMemoryUsage() {
            return this.guestMemoryUsage != null;
        }
    
        [DataMember]
        [XmlElement]
        public long? hostMemoryUsage {
            get;
            set;
        }
    
        public bool ShouldSerializehostMemoryUsage() {
            return this.hostMemoryUsage != null;
        }
    
        [DataMember]
        [XmlElement]
        public long? distributedCpuEntitlement {
            get;
            set;
        }
    
        public bool ShouldSerializedistributedCpuEntitlement() {
            return this.distributedCpuEntitlement != null;
        }
    
        [DataMember]
        [XmlElement]
        public long? distributedMemoryEntitlement {
            get;
            set;
        }
    
        public bool ShouldSerializedistributedMemoryEntitlement() {
            return this.distributedMemoryEntitlement != null;
        }
    
        /// <summary>
        /// staticCpuEntitlement and staticMemoryEntitlement are int? rather than long?, so they
        /// cannot hold values above 2147483647, and reading a larger value from XML makes
        /// deserialization fail.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int? staticCpuEntitlement {
            get;
            set;
        }
    
        public bool ShouldSerializestaticCpuEntitlement() {
            return this.staticCpuEntitlement != null;
        }
    
        [DataMember]
        [XmlElement]
        public int? staticMemoryEntitlement {
            get;
            set;
        }
    
        public bool ShouldSerializestaticMemoryEntitlement() {
            return this.staticMemoryEntitlement != null;
        }
    
        /// <summary>
        /// The memory counters from privateMemory down to compressedMemory follow the same pattern;
        /// none is derived from another here, so setting one never fills in the others.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long? privateMemory {
            get;
            set;
        }
    
        public bool ShouldSerializeprivateMemory() {
            return this.privateMemory != null;
        }
    
        [DataMember]
        [XmlElement]
        public long? sharedMemory {
            get;
            set;
        }
    
        public bool ShouldSerializesharedMemory() {
            return this.sharedMemory != null;
        }
    
        [DataMember]
        [XmlElement]
        public long? swappedMemory {
            get;
            set;
        }
    
        public bool ShouldSerializeswappedMemory() {
            return this.swappedMemory != null;
        }
    
        [DataMember]
        [XmlElement]
        public long? balloonedMemory {
            get;
            set;
        }
    
        public bool ShouldSerializeballoonedMemory() {
            return this.balloonedMemory != null;
        }
    
        [DataMember]
        [XmlElement]
        public long? overheadMemory {
            get;
            set;
        }
    
        public bool ShouldSerializeoverheadMemory() {
            return this.overheadMemory != null;
        }
    
        [DataMember]
        [XmlElement]
        public long? consumedOverheadMemory {
            get;
            set;
        }
    
        public bool ShouldSerializeconsumedOverheadMemory() {
            return this.consumedOverheadMemory != null;
        }
    
        [DataMember]
        [XmlElement]
        public long? compressedMemory {
            get;
            set;
        }
    
        public bool ShouldSerializecompressedMemory() {
            return this.compressedMemory != null;
        }
    }
}
