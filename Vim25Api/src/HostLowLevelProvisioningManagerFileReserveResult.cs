/*
 * Holds three strings: baseName, parentDir and reservedName. The first two share their names with
 * members of HostLowLevelProvisioningManagerFileReserveSpec, so a caller holding both objects can
 * compare them to pair a result with its spec.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLowLevelProvisioningManagerFileReserveResult : DynamicData {
        
        private string baseNameField;
        
        private string parentDirField;
        
        /// <summary>
        /// Kept separate from baseName; the class enforces no rule that the two are equal or
        /// related.
        /// </summary>
        private string reservedNameField;
        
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
        public string reservedName {
            get {
                return this.reservedNameField;
            }
            set {
                this.reservedNameField = value;
            }
        }
    }
}
