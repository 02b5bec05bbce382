/*
 * Describes a relation that a profile parameter takes part in: relation type names, allowed
 * values, the target ProfilePropertyPath and count bounds.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileParameterMetadataParameterRelationMetadata : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] relationTypes { get; set; }
        
        /// <summary>
        /// Because values is object[], XmlSerializer writes each item with an xsi:type attribute
        /// and handles only runtime types it knows; an item of an unknown type makes serialization
        /// fail.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public object[] values { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfilePropertyPath path { get; set; }
        
        /// <summary>
        /// minCount and maxCount are non-nullable ints, always written and 0 when unset; nothing
        /// here checks that minCount is not above maxCount.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int minCount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int maxCount { get; set; }
    }
}
