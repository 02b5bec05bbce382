/*
 * A node in a profile structure tree, holding the profile type name and its child properties.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileProfileStructure : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profileTypeName { get; set; }
        
        /// <summary>
        /// Each child is a ProfileProfileStructureProperty whose element can hold another
        /// ProfileProfileStructure, so the tree recurses, and serialization follows it to whatever
        /// depth it is given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileProfileStructureProperty[] child { get; set; }
    }
}
