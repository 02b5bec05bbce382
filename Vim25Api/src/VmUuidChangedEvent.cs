/*
 * Event record that extends VmEvent with the identifier strings before and after a change.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmUuidChangedEvent")]
    public partial class VmUuidChangedEvent : Vim25Api.VmEvent {
        
        /// <summary>
        /// oldUuid and newUuid are independent, unchecked strings. Nothing here requires them to
        /// differ or to be well formed, and a null one is left out of XML output, so a receiver may
        /// get either value without the other.
        /// </summary>
        private string oldUuidField;

        private string newUuidField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string oldUuid {
            get {
                return this.oldUuidField;
            }
            set {
                this.oldUuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string newUuid {
            get {
                return this.newUuidField;
            }
            set {
                this.newUuidField = value;
            }
        }
    }
}
