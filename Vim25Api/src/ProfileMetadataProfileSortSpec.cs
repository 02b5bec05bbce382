/*
 * One sort key for ProfileMetadata, made of a policy id and a parameter name, both strings.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileMetadataProfileSortSpec : DynamicData {
        
        /// <summary>
        /// Entries in ProfileMetadata.sortSpec keep their array order on the wire, because
        /// XmlSerializer writes repeated elements in sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string policyId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string parameter { get; set; }
    }
}
