/*
 * Collects a string array, a HostVffsVolume and an array of HostDiskConfigurationResult objects
 * into one serializable object for the urn:vim25 XML namespace.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVFlashResourceConfigurationResult : DynamicData {
        
        /// <summary>
        /// Nothing ties devicePath entries to diskConfigurationResult entries by index. The two
        /// arrays are serialized independently and may differ in length.
        /// </summary>
        private string[] devicePathField;
        
        private HostVffsVolume vffsField;
        
        /// <summary>
        /// Each entry is written as its own diskConfigurationResult element. A null or empty array
        /// writes none.
        /// </summary>
        private HostDiskConfigurationResult[] diskConfigurationResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] devicePath {
            get {
                return this.devicePathField;
            }
            set {
                this.devicePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVffsVolume vffs {
            get {
                return this.vffsField;
            }
            set {
                this.vffsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostDiskConfigurationResult[] diskConfigurationResult {
            get {
                return this.diskConfigurationResultField;
            }
            set {
                this.diskConfigurationResultField = value;
            }
        }
    }
}
