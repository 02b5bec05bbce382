/*
 * Fault type deriving from DvsFault that adds an entity name and an entity type, both stored as
 * free strings.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RollbackFailure : DvsFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string entityName { get; set; }
        
        /// <summary>
        /// entityType is a plain string, not an enum, so any value passes through unchanged, and
        /// null omits it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string entityType { get; set; }
    }
}
