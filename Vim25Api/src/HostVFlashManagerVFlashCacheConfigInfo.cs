/*
 * Bundles an array of HostVFlashManagerVFlashCacheConfigInfoVFlashModuleConfigOption entries, a
 * string and an optional long into one serializable object for the urn:vim25 XML namespace. The
 * array and the string drop out of XmlSerializer output when null. The long is left out through
 * its ShouldSerialize method.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVFlashManagerVFlashCacheConfigInfo : DynamicData {
        
        private HostVFlashManagerVFlashCacheConfigInfoVFlashModuleConfigOption[] vFlashModuleConfigOptionField;
        
        private string defaultVFlashModuleField;
        
        /// <summary>
        /// This is long? rather than long, unlike the field of the same name in
        /// HostVFlashManagerVFlashCacheConfigSpec. Here an unset value can therefore be left out of
        /// the XML.
        /// </summary>
        private long? swapCacheReservationInGBField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVFlashManagerVFlashCacheConfigInfoVFlashModuleConfigOption[] vFlashModuleConfigOption {
            get {
                return this.vFlashModuleConfigOptionField;
            }
            set {
                this.vFlashModuleConfigOptionField = value;
            }
        }
        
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
        public long? swapCacheReservationInGB {
            get {
                return this.swapCacheReservationInGBField;
            }
            set {
                this.swapCacheReservationInGBField = value;
            }
        }
        
        /// <summary>
        /// Returns false when the value is null, so XmlSerializer skips the
        /// swapCacheReservationInGB element. Any set value, including 0, is written.
        /// </summary>
        public bool ShouldSerializeswapCacheReservationInGB() {
            return this.swapCacheReservationInGBField != null;
        }
    }
}
