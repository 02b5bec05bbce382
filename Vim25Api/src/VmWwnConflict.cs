/*
 * Extends InvalidVmConfig with the details of a WWN clash: references to a virtual machine and a
 * host, a name string and an optional WWN value.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VmWwnConflict : InvalidVmConfig {
        
        /// <summary>
        /// vm and host are ManagedObjectReference objects; either may be null and is then left out
        /// of the XML.
        /// </summary>
        private ManagedObjectReference vmField;
        
        private ManagedObjectReference hostField;
        
        private string nameField;
        
        /// <summary>
        /// wwn is nullable, unlike the plain long in VmWwnConflictEvent, and ShouldSerializewwn
        /// omits it while null; a wwn of 0 is still written, since only null is skipped.
        /// </summary>
        private System.Nullable<long> wwnField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> wwn {
            get {
                return this.wwnField;
            }
            set {
                this.wwnField = value;
            }
        }
        
        public bool ShouldSerializewwn() {
            return wwn != null;
        }
    }
}
