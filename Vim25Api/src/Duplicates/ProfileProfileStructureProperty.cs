/*
 * Describes one named property inside a profile structure tree, and is serialized as XML type in
 * namespace urn:vim25 by both XmlSerializer and DataContractSerializer.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileProfileStructureProperty : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string propertyName { get; set; }
        
        /// <summary>
        /// Non-nullable, so XmlSerializer always writes it, as false when never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool array { get; set; }
        
        /// <summary>
        /// Typed as ProfileProfileStructure, whose child array holds these properties, so the two
        /// types nest recursively; a null element is left out of the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileProfileStructure element { get; set; }
    }
}
