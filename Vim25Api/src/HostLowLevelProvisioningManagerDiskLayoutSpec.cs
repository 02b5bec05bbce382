/*
 * Describes one disk placement as a controller type string, a bus number, a unit number and a pair
 * of source and destination filenames. HostLowLevelProvisioningManagerSnapshotLayoutSpec holds an
 * array of these under disk, so one snapshot layout can list several disks.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLowLevelProvisioningManagerDiskLayoutSpec : DynamicData {
        
        private string controllerTypeField;
        
        /// <summary>
        /// busNumber and unitNumber are non-nullable ints without ShouldSerialize methods, so both
        /// are always written. An unset spec sends busNumber 0 and unitNumber 0, which cannot be
        /// told apart from a deliberate 0.
        /// </summary>
        private int busNumberField;
        
        private int unitNumberField;
        
        /// <summary>
        /// srcFilename and dstFilename are independent strings. Nothing here requires them to
        /// differ, or requires both to be set; a null one simply writes no element.
        /// </summary>
        private string srcFilenameField;
        
        private string dstFilenameField;
        
        [DataMember]
        [XmlElement]
        public string controllerType {
            get {
                return this.controllerTypeField;
            }
            set {
                this.controllerTypeField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public int busNumber {
            get {
                return this.busNumberField;
            }
            set {
                this.busNumberField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public int unitNumber {
            get {
                return this.unitNumberField;
            }
            set {
                this.unitNumberField = value;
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
    }
}
