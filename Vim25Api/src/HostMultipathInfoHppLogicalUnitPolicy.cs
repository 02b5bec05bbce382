/*
 * A subclass of HostMultipathInfoLogicalUnitPolicy that adds four optional long settings (bytes,
 * iops, latencyEvalTime, samplingIosPerPath) and a path string. Each long is nullable and paired
 * with a ShouldSerialize method that returns HasValue, so XmlSerializer writes only the settings
 * that were set. The base type's XmlInclude is what lets this subclass appear in
 * HostMultipathInfoLogicalUnit.policy.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostMultipathInfoHppLogicalUnitPolicy : HostMultipathInfoLogicalUnitPolicy {
        
        /// <summary>
        /// bytes and iops are separate optional values; the class allows both, one or neither to be
        /// set.
        /// </summary>
        private long? bytesField;
        
        private long? iopsField;
        
        /// <summary>
        /// path has no ShouldSerialize method because it is a reference. A null string is still
        /// omitted, since XmlElement does not set IsNullable.
        /// </summary>
        private string pathField;
        
        private long? latencyEvalTimeField;
        
        private long? samplingIosPerPathField;
        
        [DataMember]
        [XmlElement]
        public long? bytes {
            get {
                return this.bytesField;
            }
            set {
                this.bytesField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public long? iops {
            get {
                return this.iopsField;
            }
            set {
                this.iopsField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public long? latencyEvalTime {
            get {
                return this.latencyEvalTimeField;
            }
            set {
                this.latencyEvalTimeField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public long? samplingIosPerPath {
            get {
                return this.samplingIosPerPathField;
            }
            set {
                this.samplingIosPerPathField = value;
            }
        }
        
        /// <summary>
        /// Returns false for null, so no bytes element is written at all. A value of 0 still counts
        /// as a value and is serialized; the other three methods below work the same way for their
        /// own members.
        /// </summary>
        public bool ShouldSerializebytes() {
            return this.bytes.HasValue;
        }
        
        public bool ShouldSerializeiops() {
            return this.iops.HasValue;
        }
        
        public bool ShouldSerializelatencyEvalTime() {
            return this.latencyEvalTime.HasValue;
        }
        
        public bool ShouldSerializesamplingIosPerPath() {
            return this.samplingIosPerPath.HasValue;
        }
    }
}
