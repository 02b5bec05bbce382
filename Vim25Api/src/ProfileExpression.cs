/*
 * Base type for profile expressions, holding an id, a display name and a negation flag; XmlInclude
 * on both subtypes lets either travel through a ProfileExpression-typed reference.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileSimpleExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileCompositeExpression))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileExpression : DynamicData {
        
        /// <summary>
        /// id and displayName are each omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string displayName { get; set; }
        
        /// <summary>
        /// negated is a plain bool that is always serialized, so it defaults to false and cannot be
        /// left unset on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool negated { get; set; }
    }
}
