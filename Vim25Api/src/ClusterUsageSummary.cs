/*
 * Holds capacity, reservation, demand, entitlement and VM count figures, plus statsGenNumber, as
 * one urn:vim25 record for XML and data-contract serialization. Only the two poweredOff
 * reservation fields are optional: they are nullable, and their ShouldSerialize methods keep them
 * out of the XML when null. Every other field is a plain int or long and is always written, so a
 * field that is never assigned goes out as 0.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterUsageSummary : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int totalCpuCapacityMhz { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int totalMemCapacityMB { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int cpuReservationMhz { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int memReservationMB { get; set; }
        
        /// <summary>
        /// Example: with poweredOffCpuReservationMhz null and cpuReservationMhz never assigned, the
        /// XML has no poweredOffCpuReservationMhz element but does have a cpuReservationMhz element
        /// holding 0. For the non-nullable fields, a reader therefore cannot tell unset from zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? poweredOffCpuReservationMhz { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? poweredOffMemReservationMB { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int cpuDemandMhz { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int memDemandMB { get; set; }
        
        /// <summary>
        /// A long rather than an int, so it holds values up to 9223372036854775807. The other
        /// figures here are ints capped at 2147483647, and a larger value for one of them in the
        /// XML makes deserialization fail.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long statsGenNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int cpuEntitledMhz { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int memEntitledMB { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int poweredOffVmCount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int totalVmCount { get; set; }
        
        public bool ShouldSerializepoweredOffCpuReservationMhz() {
            return poweredOffCpuReservationMhz.HasValue;
        }
        
        public bool ShouldSerializepoweredOffMemReservationMB() {
            return poweredOffMemReservationMB.HasValue;
        }
    }
}
