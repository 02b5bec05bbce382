/*
 * Event record that extends VmEvent with the name before and after a rename, serialized in the
 * urn:vim25 namespace.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmRenamedEvent")]
    public partial class VmRenamedEvent : Vim25Api.VmEvent {
        
        /// <summary>
        /// oldName and newName are independent strings. Nothing here requires them to differ or to
        /// be non-null, and a null name is simply left out of XML output.
        /// </summary>
        private string oldNameField;

        private string newNameField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string oldName {
            get {
                return this.oldNameField;
            }
            set {
                this.oldNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string newName {
            get {
                return this.newNameField;
            }
            set {
                this.newNameField = value;
            }
        }
    }
}
