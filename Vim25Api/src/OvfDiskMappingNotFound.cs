/*
 * Reports that a disk could not be mapped, naming the disk and the virtual machine. It is an
 * OvfSystemFault subtype serialized in the urn:vim25 namespace.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfDiskMappingNotFound : OvfSystemFault {
        
        /// <summary>
        /// Both names are plain strings, and XmlSerializer omits the element for either one that is
        /// null.
        /// </summary>
        private string diskNameField;
        
        private string vmNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string diskName {
            get {
                return this.diskNameField;
            }
            set {
                this.diskNameField = value;
            }
        }
        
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
