/*
 * Carries a target reference, an array of PropertyFilterSpec entries and a RetrieveOptions object
 * as one serializable request under urn:vim25.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RetrievePropertiesExRequestType {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Each spec is written as its own specSet element with no wrapper.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.PropertyFilterSpec[] specSet { get; set; }
        
        /// <summary>
        /// When options is null no options element is written; a set RetrieveOptions still leaves
        /// out maxObjects if that is null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.RetrieveOptions options { get; set; }
    }
}
