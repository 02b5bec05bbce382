/*
 * Carries runtime figures for one network resource pool. It holds a key and a name, three optional
 * integer counters, a status string, and the per-vNIC reservations allocated from the pool.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class DvsVmVnicNetworkResourcePoolRuntimeInfo
       : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string key { get; set; }

        [DataMember]
        [XmlElement]
        public string name { get; set; }

        [DataMember]
        [XmlElement]
        public int? capacity { get; set; }

        /// <summary>
        /// XmlSerializer calls this before it writes capacity. A null value returns false, so no
        /// capacity element is written instead of an empty one. usage and available follow the same
        /// pattern.
        /// </summary>
        public bool ShouldSerializecapacity() { return this.capacity.HasValue; }

        [DataMember]
        [XmlElement]
        public int? usage { get; set; }

        public bool ShouldSerializeusage() { return this.usage.HasValue; }

        [DataMember]
        [XmlElement]
        public int? available { get; set; }

        public bool ShouldSerializeavailable() { return this.available.HasValue; }

        [DataMember]
        [XmlElement]
        public string status { get; set; }

        /// <summary>
        /// Each entry is written as its own allocatedResource element, with no wrapping element
        /// around them.
        /// </summary>
        [DataMember]
        [XmlElement]
        public DvsVnicAllocatedResource[] allocatedResource { get; set; }
    }
}
