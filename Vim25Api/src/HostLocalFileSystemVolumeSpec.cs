/*
 * Pairs a device string with a localPath string. Unlike HostLocalFileSystemVolume, it derives
 * directly from DynamicData, so it carries none of the HostFileSystemVolume members.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLocalFileSystemVolumeSpec : DynamicData {
        
        private string deviceField;
        
        /// <summary>
        /// Stored as text; no path normalisation or existence check happens here.
        /// </summary>
        private string localPathField;
        
        [DataMember]
        [XmlElement]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string localPath {
            get {
                return this.localPathField;
            }
            set {
                this.localPathField = value;
            }
        }
    }
}
