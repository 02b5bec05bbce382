/*
 * Reports six usage figures as plain long values in a DynamicData subtype; having no
 * ShouldSerialize methods, all six are always written, so an unset figure goes out as 0.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolResourceUsage : DynamicData {
    
        /// <summary>
        /// Because these are non-nullable, a missing element in received XML leaves the property at
        /// 0, indistinguishable from a reported zero.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long reservationUsed {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public long reservationUsedForVm {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public long unreservedForPool {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public long unreservedForVm {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public long overallUsage {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public long maxUsage {
            get;
            set;
        }
    }
}
