/*
 * Gathers a device path string, a HostDiskPartitionSpec, an int and a name string into one
 * serializable object for the urn:vim25 XML namespace. Each property is a plain pass-through to
 * its field, with no checks.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVffsSpec : DynamicData {
        
        private string devicePathField;
        
        /// <summary>
        /// The partition object is written as a nested element, and a null one is left out.
        /// </summary>
        private HostDiskPartitionSpec partitionField;
        
        /// <summary>
        /// This is a plain int, so it is always written and holds 0 until set. No range check is
        /// made here.
        /// </summary>
        private int majorVersionField;
        
        private string volumeNameField;
        
        /// <summary>
        /// This is a single string, unlike the devicePath string array in
        /// HostVFlashResourceConfigurationResult, so it serializes to at most one element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string devicePath {
            get {
                return this.devicePathField;
            }
            set {
                this.devicePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostDiskPartitionSpec partition {
            get {
                return this.partitionField;
            }
            set {
                this.partitionField = value;
            }
        }
        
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
        public string volumeName {
            get {
                return this.volumeNameField;
            }
            set {
                this.volumeNameField = value;
            }
        }
    }
}
