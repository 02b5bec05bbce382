/*
 * Reports one ranked candidate: a key, the candidate reference, three space figures, a utilization
 * value and any faults. The numeric members are non-nullable, so the serializer always writes
 * them, and a missing element reads back as zero, which cannot be told apart from a real zero.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PlacementRankResult : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string key { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ManagedObjectReference candidate { get; set; }
        
        /// <summary>
        /// All three space sizes are 64-bit longs, and the class keeps no relation among them or
        /// with utilization; any consistency between used, reserved and total comes from whoever
        /// fills the record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public long reservedSpaceMB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public long usedSpaceMB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public long totalSpaceMB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public double utilization { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public LocalizedMethodFault[] faults { get; set; }
    }
}
