/*
 * Describes an expression: its id as an ExtendedElementDescription, plus metadata for each of its
 * parameters.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileExpressionMetadata : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ExtendedElementDescription expressionId { get; set; }
        
        /// <summary>
        /// Each ProfileParameterMetadata is written as one repeated parameter element;
        /// ProfilePolicyOptionMetadata uses the same parameter shape.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileParameterMetadata[] parameter { get; set; }
    }
}
