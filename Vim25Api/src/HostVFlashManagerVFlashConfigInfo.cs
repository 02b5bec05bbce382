/*
 * Nests a HostVFlashManagerVFlashResourceConfigInfo and a HostVFlashManagerVFlashCacheConfigInfo
 * under one serializable object. Both parts travel as child elements of a single urn:vim25
 * element.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVFlashManagerVFlashConfigInfo : DynamicData {
        
        private HostVFlashManagerVFlashResourceConfigInfo vFlashResourceConfigInfoField;
        
        private HostVFlashManagerVFlashCacheConfigInfo vFlashCacheConfigInfoField;
        
        /// <summary>
        /// Either child may be null, in which case XmlSerializer writes no element for it. Reading
        /// through a null child without a check throws NullReferenceException.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVFlashManagerVFlashResourceConfigInfo vFlashResourceConfigInfo {
            get {
                return this.vFlashResourceConfigInfoField;
            }
            set {
                this.vFlashResourceConfigInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVFlashManagerVFlashCacheConfigInfo vFlashCacheConfigInfo {
            get {
                return this.vFlashCacheConfigInfoField;
            }
            set {
                this.vFlashCacheConfigInfoField = value;
            }
        }
    }
}
