/*
 * Holds a HostVffsVolume reference and a long as one serializable object in the urn:vim25 XML
 * namespace.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVFlashManagerVFlashResourceConfigInfo : DynamicData {
        
        private HostVffsVolume vffsField;
        
        /// <summary>
        /// This is a plain long, so it is always written and is 0 until set, even when vffs is null
        /// and its element is left out.
        /// </summary>
        private long capacityField;
        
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
        public long capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
    }
}
