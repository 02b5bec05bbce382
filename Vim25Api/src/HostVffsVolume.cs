/*
 * Extends HostFileSystemVolume with an int, two strings and an array of HostScsiDiskPartition, all
 * serialized as elements in the urn:vim25 XML namespace. XmlSerializer writes the base type's
 * members before these.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVffsVolume : HostFileSystemVolume {
        
        /// <summary>
        /// majorVersion, an int, and version, a string, are separate fields. Nothing here keeps
        /// them consistent with each other.
        /// </summary>
        private int majorVersionField;
        
        private string versionField;
        
        private string uuidField;
        
        private HostScsiDiskPartition[] extentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int majorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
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
        
        /// <summary>
        /// Each partition becomes its own extent element. A null or empty array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostScsiDiskPartition[] extent {
            get {
                return this.extentField;
            }
            set {
                this.extentField = value;
            }
        }
    }
}
