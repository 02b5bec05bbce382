using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 The operation cannot be performed because the VM is in cluster
    ///                 containing host that have FT enabled.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class CannotPowerOffVmInCluster : InvalidState {
        
        /// <summary>
        /// Free-form operation name; it is not tied to any enum, so callers must compare strings as
        /// sent.
        /// </summary>
        private string operationField;
        
        /// <summary>
        /// Reference to the VM; it may be null when the server sends only the name.
        /// </summary>
        private ManagedObjectReference vmField;
        
        /// <summary>
        /// Display name of the VM that could not be powered off, carried alongside the reference.
        /// </summary>
        private string vmNameField;

        /// <summary>
        /// 
        ///                 The name of the operation that cannot be performed.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The Virtual machine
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
        ///                 The name of the Virtual machine that cannot be powered off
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
