/*
 * Names one file by fileName together with a fileType string. Its result counterpart,
 * HostLowLevelProvisioningManagerFileDeleteResult, carries a fileName and a fault.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLowLevelProvisioningManagerFileDeleteSpec : DynamicData {
        
        private string fileNameField;
        
        /// <summary>
        /// This is a plain string rather than an enum, so any value round-trips, and nothing here
        /// checks it.
        /// </summary>
        private string fileTypeField;
        
        [DataMember]
        [XmlElement]
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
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
    }
}
