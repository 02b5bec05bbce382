/*
 * Event record that extends VmEvent with the resource pool arguments before and after a move.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmResourcePoolMovedEvent")]
    public partial class VmResourcePoolMovedEvent : Vim25Api.VmEvent {
        
        /// <summary>
        /// oldParent and newParent have the same type, so swapping them still compiles. Their
        /// meaning comes only from the property name, and either one is omitted from XML output
        /// when null.
        /// </summary>
        private ResourcePoolEventArgument oldParentField;

        private ResourcePoolEventArgument newParentField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResourcePoolEventArgument oldParent {
            get {
                return this.oldParentField;
            }
            set {
                this.oldParentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResourcePoolEventArgument newParent {
            get {
                return this.newParentField;
            }
            set {
                this.newParentField = value;
            }
        }
    }
}
