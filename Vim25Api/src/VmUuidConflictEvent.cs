/*
 * Event record that extends VmEvent with a second virtual machine argument and an identifier
 * string. It has the same shape as VmStaticMacConflictEvent.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmUuidConflictEvent")]
    public partial class VmUuidConflictEvent : Vim25Api.VmEvent {
        
        private VmEventArgument conflictedVmField;

        /// <summary>
        /// uuid is raw text with no format check. Like conflictedVm, it is omitted from XML output
        /// when null, so either member can be missing.
        /// </summary>
        private string uuidField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VmEventArgument conflictedVm {
            get {
                return this.conflictedVmField;
            }
            set {
                this.conflictedVmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
    }
}
