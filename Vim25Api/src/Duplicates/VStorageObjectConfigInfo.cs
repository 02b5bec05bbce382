#pragma warning disable 1591

namespace Vim25Api {
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObjectConfigInfo : BaseConfigInfo {
        
        /// <summary>
        /// capacityInMB is a non-nullable long, so it is always serialized, and 0 is sent whenever
        /// it has not been assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long capacityInMB { get; set; }
        
        /// <summary>
        /// Each entry is written as its own consumptionType element with no wrapper. A null array
        /// and an empty array both produce no elements, so after a round trip the difference
        /// between them is lost.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] consumptionType { get; set; }
        
        /// <summary>
        /// Each entry is written as its own repeated consumerId element with no wrapper, and a null
        /// array is simply omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID[] consumerId { get; set; }
    }
}
