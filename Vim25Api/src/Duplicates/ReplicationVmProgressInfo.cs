/*
 * Carries progress counters as a DynamicData subtype. progress and the two byte totals are plain
 * value types and are always serialized, while the two checksum counters are nullable and dropped
 * from XmlSerializer output when unset.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ReplicationVmProgressInfo : DynamicData {
    
        [DataMember]
        [XmlElement]
        public int progress {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public long bytesTransferred {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public long bytesToTransfer {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public long? checksumTotalBytes {
            get;
            set;
        }
    
        /// <summary>
        /// XmlSerializer finds this method by name and calls it before writing checksumTotalBytes;
        /// returning false for null leaves the element out, so a zero and an absent count stay
        /// distinct.
        /// </summary>
        public bool ShouldSerializechecksumTotalBytes() {
            return this.checksumTotalBytes != null;
        }
    
        [DataMember]
        [XmlElement]
        public long? checksumComparedBytes {
            get;
            set;
        }
    
        public bool ShouldSerializechecksumComparedBytes() {
            return this.checksumComparedBytes != null;
        }
    }
}
