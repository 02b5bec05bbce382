/*
 * Names one conflicting setting as an entity reference plus a propertyPath string, and is the item
 * type of ConflictingConfiguration.configInConflict. Either field left null is left out of the
 * XML.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConflictingConfigurationConfig : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference entity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string propertyPath { get; set; }
    }
}
