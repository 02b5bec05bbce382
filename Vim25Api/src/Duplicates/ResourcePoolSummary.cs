/*
 * Summarizes a pool by nesting its name, a ResourceConfigSpec, runtime info and quick stats with
 * an optional configuredMemoryMB; XmlInclude lets VirtualAppSummary stand in for it in
 * XmlSerializer data.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(VirtualAppSummary))]
    public class ResourcePoolSummary : DynamicData {
    
        [DataMember]
        [XmlElement]
        public string name {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ResourceConfigSpec config {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ResourcePoolRuntimeInfo runtime {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ResourcePoolQuickStats quickStats {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public int? configuredMemoryMB {
            get;
            set;
        }
    
        /// <summary>
        /// configuredMemoryMB is int?, so this keeps the element out when null; the nested object
        /// properties need no such check because XmlSerializer already omits null references.
        /// </summary>
        public bool ShouldSerializeconfiguredMemoryMB() {
            return this.configuredMemoryMB != null;
        }
    }
}
