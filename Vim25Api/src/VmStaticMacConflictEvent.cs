/*
 * Event record that extends VmEvent with a second virtual machine argument and a MAC address
 * string.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmStaticMacConflictEvent")]
    public partial class VmStaticMacConflictEvent : Vim25Api.VmEvent {
        
        private VmEventArgument conflictedVmField;

        /// <summary>
        /// mac is kept as a raw string with no format check, so any comparison against it depends
        /// on the case and separators the sender used. A null value is left out of XML output, as
        /// is a null conflictedVm.
        /// </summary>
        private string macField;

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
        public string mac {
            get {
                return this.macField;
            }
            set {
                this.macField = value;
            }
        }
    }
}
