/*
 * Groups two ResourceAllocationOption values, one under cpuAllocationOption and one under
 * memoryAllocationOption, so both serialize as nested elements of the same type in the urn:vim25
 * namespace.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ResourceConfigOption : DynamicData {
    
        [DataMember]
        [XmlElement]
        public ResourceAllocationOption cpuAllocationOption {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ResourceAllocationOption memoryAllocationOption {
            get;
            set;
        }
    }
}
