/*
 * Describes one snapshot layout as an int id, a source and destination filename, and an array of
 * HostLowLevelProvisioningManagerDiskLayoutSpec items. Each of those items carries its own
 * controller, bus, unit and filename pair.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLowLevelProvisioningManagerSnapshotLayoutSpec : DynamicData {
        
        /// <summary>
        /// This is non-nullable, so it is always serialized, and an unset id is written as 0.
        /// </summary>
        private int idField;
        
        private string srcFilenameField;
        
        private string dstFilenameField;
        
        /// <summary>
        /// XmlElement on an array flattens the items into repeated disk elements with no wrapper. A
        /// null array and an empty array write nothing, so the two look the same once serialized.
        /// </summary>
        private HostLowLevelProvisioningManagerDiskLayoutSpec[] diskField;
        
        [DataMember]
        [XmlElement]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string srcFilename {
            get {
                return this.srcFilenameField;
            }
            set {
                this.srcFilenameField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string dstFilename {
            get {
                return this.dstFilenameField;
            }
            set {
                this.dstFilenameField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostLowLevelProvisioningManagerDiskLayoutSpec[] disk {
            get {
                return this.diskField;
            }
            set {
                this.diskField = value;
            }
        }
    }
}
