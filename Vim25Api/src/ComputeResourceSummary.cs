/*
 * Holds totals for a compute resource: CPU, memory, core and thread counts, effective CPU and
 * memory, host counts and an overallStatus. XmlInclude lets ClusterComputeResourceSummary be
 * serialized wherever this type is declared. No field is nullable and none has a ShouldSerialize
 * method, so every field is always written, and an unset field goes out at its type's default
 * value.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterComputeResourceSummary))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ComputeResourceSummary : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int totalCpu { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long totalMemory { get; set; }
        
        /// <summary>
        /// numCpuCores and numCpuThreads are shorts, capped at 32767, so a larger number for either
        /// in the XML makes deserialization fail. The memory fields use long, while the CPU figures
        /// use int.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public short numCpuCores { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public short numCpuThreads { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int effectiveCpu { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long effectiveMemory { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numHosts { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numEffectiveHosts { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedEntityStatus overallStatus { get; set; }
    }
}
