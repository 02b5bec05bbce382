/*
 * Describes a file reservation with four strings: baseName, parentDir, fileType and
 * storageProfile. Its result counterpart, HostLowLevelProvisioningManagerFileReserveResult,
 * repeats baseName and parentDir and adds reservedName.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLowLevelProvisioningManagerFileReserveSpec : DynamicData {
        
        private string baseNameField;
        
        private string parentDirField;
        
        /// <summary>
        /// As in HostLowLevelProvisioningManagerFileDeleteSpec, fileType is free text that no enum
        /// restricts.
        /// </summary>
        private string fileTypeField;
        
        /// <summary>
        /// A null string writes no storageProfile element, so leaving this unset omits it from the
        /// XML.
        /// </summary>
        private string storageProfileField;
        
        [DataMember]
        [XmlElement]
        public string baseName {
            get {
                return this.baseNameField;
            }
            set {
                this.baseNameField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string parentDir {
            get {
                return this.parentDirField;
            }
            set {
                this.parentDirField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string fileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string storageProfile {
            get {
                return this.storageProfileField;
            }
            set {
                this.storageProfileField = value;
            }
        }
    }
}
