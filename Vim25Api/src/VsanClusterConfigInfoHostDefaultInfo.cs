/*
 * Holds default per-host settings: a uuid string and two optional bools, each bool paired with a
 * ShouldSerialize method so XmlSerializer omits it while null.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VsanClusterConfigInfoHostDefaultInfo : DynamicData {
        
        /// <summary>
        /// The uuid is kept as text without parsing or format checks.
        /// </summary>
        private string uuidField;
        
        /// <summary>
        /// autoClaimStorage and checksumEnabled each have three states; autoClaimStorage = false
        /// writes the element holding false, while null writes nothing.
        /// </summary>
        private System.Nullable<bool> autoClaimStorageField;
        
        private System.Nullable<bool> checksumEnabledField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> autoClaimStorage {
            get {
                return this.autoClaimStorageField;
            }
            set {
                this.autoClaimStorageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> checksumEnabled {
            get {
                return this.checksumEnabledField;
            }
            set {
                this.checksumEnabledField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds these two methods by name; DataContractSerializer does not call
        /// them.
        /// </summary>
        public bool ShouldSerializeautoClaimStorage() {
            return autoClaimStorage != null;
        }
        
        public bool ShouldSerializechecksumEnabled() {
            return checksumEnabled != null;
        }
    }
}
