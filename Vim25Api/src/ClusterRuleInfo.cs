/*
 * Base record for a rule, holding an optional key, status, flags, name and ruleUuid, serialized to
 * urn:vim25 XML or as a data contract. The XmlInclude list lets XmlSerializer accept and emit the
 * listed subclasses, tagged with xsi:type, wherever a ClusterRuleInfo is declared, such as
 * ClusterRuleSpec.info. Every value-typed field is nullable and paired with a ShouldSerialize
 * method, so each is written only when set. The two strings are omitted by XmlSerializer when
 * null.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    /// <summary>
    /// If a new subclass is not listed here, XmlSerializer throws when it meets an instance of that
    /// subclass through this base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterAffinityRuleSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterAntiAffinityRuleSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterVmHostRuleInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDiskAntiAffinityRuleSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDiskRuleSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterDependencyRuleInfo))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterRuleInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedEntityStatus? status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? enabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? mandatory { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? userCreated { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? inCompliance { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ruleUuid { get; set; }
        
        /// <summary>
        /// XmlSerializer matches this method to its property by the exact name after
        /// ShouldSerialize, so the two must be renamed together. Example: with key = 7 and enabled
        /// left null, the output has a key element holding 7 and no enabled element.
        /// </summary>
        public bool ShouldSerializekey() {
            return key.HasValue;
        }
        
        public bool ShouldSerializestatus() {
            return status.HasValue;
        }
        
        public bool ShouldSerializeenabled() {
            return enabled.HasValue;
        }
        
        public bool ShouldSerializemandatory() {
            return mandatory.HasValue;
        }
        
        public bool ShouldSerializeuserCreated() {
            return userCreated.HasValue;
        }
        
        public bool ShouldSerializeinCompliance() {
            return inCompliance.HasValue;
        }
    }
}
