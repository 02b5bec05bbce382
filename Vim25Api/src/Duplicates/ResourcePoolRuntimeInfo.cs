/*
 * Combines memory and cpu figures, both ResourcePoolResourceUsage, with an overall status and a
 * sharesScalable string in a DynamicData subtype.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolRuntimeInfo : DynamicData {
    
        [DataMember]
        [XmlElement]
        public ResourcePoolResourceUsage memory {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ResourcePoolResourceUsage cpu {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ManagedEntityStatus overallStatus {
            get;
            set;
        }
    
        /// <summary>
        /// sharesScalable is held as a plain string, so nothing here checks which values it takes
        /// before it is serialized.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string sharesScalable {
            get;
            set;
        }
    }
}
