/*
 * DynamicData with a policy string and three long values. None of the three is nullable or has a
 * ShouldSerialize method, so all are always written, as 0 when unset. Nothing here checks that
 * dynamicMin stays below dynamicMax or ties the values to the policy.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmfsUnmapBandwidthSpec : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string policy { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public long fixedValue { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public long dynamicMin { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public long dynamicMax { get; set; }
    }
}
