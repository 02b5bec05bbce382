using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Thrown when attempting to migrate a VM that has delta disks which can
    ///                 not be moved.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class CannotMoveVmWithDeltaDisk : MigrationFault {
        
        /// <summary>
        /// Label of the disk that blocked the move; a null value leaves the element out rather than
        /// sending an empty one.
        /// </summary>
        private string deviceField;

        /// <summary>
        /// 
        ///                 The Label of the virtual disk.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
    }
}
