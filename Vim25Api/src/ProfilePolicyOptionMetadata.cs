/*
 * Metadata for a policy option: its described id and its parameter metadata. XmlInclude registers
 * ProfileCompositePolicyOptionMetadata and UserInputRequiredParameterMetadata, so references of
 * this type can hold either.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileCompositePolicyOptionMetadata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserInputRequiredParameterMetadata))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfilePolicyOptionMetadata : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ExtendedElementDescription id { get; set; }
        
        /// <summary>
        /// Mirrors ProfileExpressionMetadata.parameter; a null array writes no elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileParameterMetadata[] parameter { get; set; }
    }
}
