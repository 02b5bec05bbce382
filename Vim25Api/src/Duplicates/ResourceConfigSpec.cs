/*
 * Bundles an entity reference, a change version string, an optional timestamp, two
 * ResourceAllocationInfo blocks and a scaleDescendantsShares string as a DynamicData subtype for
 * XML and data contract serialization.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ResourceConfigSpec : DynamicData {
    
        [DataMember]
        [XmlElement]
        public ManagedObjectReference entity {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string changeVersion {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public System.DateTime? lastModified {
            get;
            set;
        }
    
        /// <summary>
        /// lastModified is a nullable DateTime, so this check keeps XmlSerializer from writing the
        /// element when no time is set; a set value is written as an XML dateTime.
        /// </summary>
        public bool ShouldSerializelastModified() {
            return this.lastModified != null;
        }
    
        [DataMember]
        [XmlElement]
        public ResourceAllocationInfo cpuAllocation {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ResourceAllocationInfo memoryAllocation {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string scaleDescendantsShares {
            get;
            set;
        }
    }
}
