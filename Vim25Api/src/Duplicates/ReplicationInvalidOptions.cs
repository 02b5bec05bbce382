/*
 * ReplicationFault subtype naming an options string and the entity it applies to.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ReplicationInvalidOptions : ReplicationFault {
        
        /// <summary>
        /// options is one string, not a list or map, so any structure inside it is left to the
        /// sender to encode.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string options { get; set; }
        
        /// <summary>
        /// A null entity reference is omitted from the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference entity { get; set; }
    }
}
