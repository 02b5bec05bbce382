/*
 * Locates one spot in a profile by four string keys; ProfileUpdateFailedUpdateFailure and relation
 * metadata hold it to say where a failure or relation applies.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfilePropertyPath : DynamicData {
        
        /// <summary>
        /// Any key left null is omitted from the XML rather than sent as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profilePath { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string policyId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string parameterId { get; set; }
        
        /// <summary>
        /// XmlSerializer writes elements in declaration order, so reordering these four properties
        /// changes the order on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string policyOptionId { get; set; }
    }
}
