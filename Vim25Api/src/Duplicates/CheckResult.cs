using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Records the result of checking compatibility for a given virtual machine desired to be migrated to a given host.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class CheckResult : DynamicData {
        
        /// <summary>
        /// The VM and host pair identify which migration candidate this result describes.
        /// </summary>
        private ManagedObjectReference vmField;
        
        /// <summary>
        /// Host that was checked against; null when the check was not tied to one host.
        /// </summary>
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// Each entry is written as a repeated warning element with no wrapper. Null means no
        /// warnings were returned, and warnings do not block the move.
        /// </summary>
        private LocalizedMethodFault[] warningField;
        
        /// <summary>
        /// Entries are written as repeated error elements; any entry means the VM cannot run on the
        /// host.
        /// </summary>
        private LocalizedMethodFault[] errorField;

        /// <summary>
        /// 
        ///                 The virtual machine whose compatibility is being checked.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The host against which the virtual machine's compatibility is being checked.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Warnings describing compatibility problems that might interfere with the virtual machine's functioning on this host.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("warning")]
        public LocalizedMethodFault[] warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Error messages describing compatibility problems that will render the
        ///                 virtual machine unable to run on this host.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public LocalizedMethodFault[] error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
}
