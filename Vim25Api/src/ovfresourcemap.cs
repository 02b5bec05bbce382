/*
 * Data contract in urn:vim25 that groups a source string with two ManagedObjectReference members,
 * parent and datastore, and a ResourceConfigSpec named resourceSpec.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfResourceMap : DynamicData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string source { get; set; }
        /// <summary>
        /// Nested objects such as parent, resourceSpec and datastore are written as child elements
        /// that contain their own members. Any of them left null is omitted, so a map may carry
        /// only some of the four.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference parent { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ResourceConfigSpec resourceSpec { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastore { get; set; }
    }
}
