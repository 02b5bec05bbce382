/*
 * Metadata for one profile type: key, type name, description, sort specs, category, component and
 * per-operation messages. It ties together ProfileMetadataProfileSortSpec and
 * ProfileMetadataProfileOperationMessage, each held as an array of repeated elements with no
 * wrapper element.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileMetadata : DynamicData {
        
        /// <summary>
        /// key and profileTypeName are separate strings, and nothing here keeps them consistent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profileTypeName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ExtendedDescription description { get; set; }
        
        /// <summary>
        /// Each sort spec names a policy and a parameter; a null array writes no sortSpec elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileMetadataProfileSortSpec[] sortSpec { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profileCategory { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profileComponent { get; set; }
        
        /// <summary>
        /// Each entry pairs an operationName with a message; duplicate operation names are not
        /// checked here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileMetadataProfileOperationMessage[] operationMessages { get; set; }
    }
}
