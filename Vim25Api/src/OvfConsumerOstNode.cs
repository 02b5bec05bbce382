/*
 * Models one node of a tree of OVF consumer data. Each node has an id, a type string, the OVF
 * sections attached to it, child nodes of the same type and an optional ManagedObjectReference
 * entity. Serializers walk the tree recursively through the child array, so a whole hierarchy
 * travels as one nested value in the urn:vim25 namespace.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfConsumerOstNode : DynamicData {
        
        private string idField;
        
        private string typeField;
        
        /// <summary>
        /// Sections are written as repeated section elements in array order; a null array and an
        /// empty one both produce no elements.
        /// </summary>
        private OvfConsumerOvfSection[] sectionField;
        
        /// <summary>
        /// This self-typed array makes the structure recursive, and serialization descends into
        /// every child. The nodes must form a tree with no cycles, and a node reachable by two
        /// paths is written twice.
        /// </summary>
        private OvfConsumerOstNode[] childField;
        
        /// <summary>
        /// Holds only a ManagedObjectReference, and that reference object is what gets serialized
        /// here; null omits the element.
        /// </summary>
        private ManagedObjectReference entityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OvfConsumerOvfSection[] section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OvfConsumerOstNode[] child {
            get {
                return this.childField;
            }
            set {
                this.childField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
    }
}
