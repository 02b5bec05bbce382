/*
 * DynamicData holding VMFS option values: a block size int, a list of unmap granularity ints,
 * three LongOption values and an optional increment. Only the increment can be skipped on output,
 * through its ShouldSerialize method.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmfsConfigOption : DynamicData {
        
        /// <summary>
        /// Not nullable, so this is always written, as 0 if never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public int blockSizeOption { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public int[] unmapGranularityOption { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public LongOption unmapBandwidthFixedValue { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public LongOption unmapBandwidthDynamicMin { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public LongOption unmapBandwidthDynamicMax { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public long? unmapBandwidthIncrement { get; set; }
        
        /// <summary>
        /// XmlSerializer finds this by the name ShouldSerialize plus the property name. With the
        /// increment null, no unmapBandwidthIncrement element is written; with 5, the element holds
        /// 5. Renaming the property breaks the pairing.
        /// </summary>
        public bool ShouldSerializeunmapBandwidthIncrement() {
            return this.unmapBandwidthIncrement.HasValue;
        }
    }
}
