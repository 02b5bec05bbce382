/*
 * Extends HostFileSystemVolume with one device string. The inherited members serialize alongside
 * it, and this class stores the device value as given, without checks.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLocalFileSystemVolume : HostFileSystemVolume {
        
        private string deviceField;
        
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
    }
}
