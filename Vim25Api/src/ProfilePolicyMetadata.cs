/*
 * Metadata for one policy: its described id and the metadata of the options it allows.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfilePolicyMetadata : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ExtendedElementDescription id { get; set; }
        
        /// <summary>
        /// Elements are typed ProfilePolicyOptionMetadata, but that type's XmlInclude list lets
        /// each one arrive as a subtype, so check the runtime type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfilePolicyOptionMetadata[] possibleOption { get; set; }
    }
}
