/*
 * Pairs a string with a long as a serializable object for the urn:vim25 XML namespace. The long is
 * sent whenever the object is written, and the string is sent when it is not null.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVFlashManagerVFlashCacheConfigSpec : DynamicData {
        
        private string defaultVFlashModuleField;
        
        /// <summary>
        /// This is a plain long with no ShouldSerialize method, so 0 is sent when it is unset. The
        /// long? of the same name in HostVFlashManagerVFlashCacheConfigInfo can instead be left
        /// out.
        /// </summary>
        private long swapCacheReservationInGBField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultVFlashModule {
            get {
                return this.defaultVFlashModuleField;
            }
            set {
                this.defaultVFlashModuleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long swapCacheReservationInGB {
            get {
                return this.swapCacheReservationInGBField;
            }
            set {
                this.swapCacheReservationInGBField = value;
            }
        }
    }
}
