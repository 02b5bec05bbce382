/*
 * Carries the details of a fault raised when a powered-on VM with Fault Tolerance cannot be moved:
 * the kind of move and the VM's name. It extends VimFault and exposes both values as plain string
 * properties that the XML and data-contract serializers read and write without any checking.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Cannot move powered-on VM with Fault Tolerance turned on.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class CannotMoveFaultToleranceVm : VimFault {
        
        /// <summary>
        /// This is free-form text: the documented values are migrate and relocate, but nothing here
        /// limits it to them.
        /// </summary>
        private string moveTypeField;
        
        /// <summary>
        /// This is a name string rather than a ManagedObjectReference.
        /// </summary>
        private string vmNameField;

        /// <summary>
        /// 
        ///                 Type of move operation, [xpath:CannotMoveFaultToleranceVm/moveType[text()='migrate']]VMotion[/xpath] or [xpath:CannotMoveFaultToleranceVm/moveType[text()='relocate']]relocation[/xpath].
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string moveType {
            get {
                return this.moveTypeField;
            }
            set {
                this.moveTypeField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Name of the VM causing the fault.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmName {
            get {
                return this.vmNameField;
            }
            set {
                this.vmNameField = value;
            }
        }
    }
}
