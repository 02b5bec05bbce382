/*
 * Holds used and capacity figures for CPU, memory, pMem and storage as one record in the urn:vim25
 * namespace, serializable both as XML and as a data contract. The six non-nullable fields are
 * always written, even when left at 0. The two pMem fields are written only when they hold a
 * value. XmlSerializer decides this by calling the ShouldSerialize methods, which it finds by
 * name; DataContractSerializer does not call them.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterResourceUsageSummary : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int cpuUsedMHz { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int cpuCapacityMHz { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int memUsedMB { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int memCapacityMB { get; set; }
        
        /// <summary>
        /// Nullable so the figure can be absent: when it is null, ShouldSerializepMemAvailableMB
        /// returns false and XmlSerializer writes no pMemAvailableMB element at all, rather than an
        /// empty or zero one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? pMemAvailableMB { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? pMemCapacityMB { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long storageUsedMB { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long storageCapacityMB { get; set; }
        
        public bool ShouldSerializepMemAvailableMB() {
            return pMemAvailableMB.HasValue;
        }
        
        public bool ShouldSerializepMemCapacityMB() {
            return pMemCapacityMB.HasValue;
        }
    }
}
