/*
 * Describes one entry of the option array in HostVFlashManagerVFlashCacheConfigInfo. It holds
 * three strings, two ChoiceOption objects, two LongOption objects and one long, all serialized as
 * elements in the urn:vim25 XML namespace. Each property only reads and writes its field, and
 * nothing here checks one value against another.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVFlashManagerVFlashCacheConfigInfoVFlashModuleConfigOption : DynamicData {
        
        private string vFlashModuleField;
        
        /// <summary>
        /// The version values are kept as plain strings. No code here parses or compares
        /// vFlashModuleVersion with minSupportedModuleVersion, so any ordering check has to happen
        /// in the caller.
        /// </summary>
        private string vFlashModuleVersionField;
        
        private string minSupportedModuleVersionField;
        
        /// <summary>
        /// The ChoiceOption and LongOption members are references. A null one is left out of the
        /// XML that XmlSerializer writes, and a set one becomes a nested element.
        /// </summary>
        private ChoiceOption cacheConsistencyTypeField;
        
        private ChoiceOption cacheModeField;
        
        /// <summary>
        /// The names carry different unit suffixes, KB here and MB in reservationInMBOption.
        /// Nothing in this class converts between them, so values must not be moved across without
        /// converting.
        /// </summary>
        private LongOption blockSizeInKBOptionField;
        
        private LongOption reservationInMBOptionField;
        
        /// <summary>
        /// This is the only value-type member, so it is always serialized and is 0 if never set.
        /// The reference members, by contrast, drop out when null.
        /// </summary>
        private long maxDiskSizeInKBField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vFlashModule {
            get {
                return this.vFlashModuleField;
            }
            set {
                this.vFlashModuleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vFlashModuleVersion {
            get {
                return this.vFlashModuleVersionField;
            }
            set {
                this.vFlashModuleVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string minSupportedModuleVersion {
            get {
                return this.minSupportedModuleVersionField;
            }
            set {
                this.minSupportedModuleVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ChoiceOption cacheConsistencyType {
            get {
                return this.cacheConsistencyTypeField;
            }
            set {
                this.cacheConsistencyTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ChoiceOption cacheMode {
            get {
                return this.cacheModeField;
            }
            set {
                this.cacheModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LongOption blockSizeInKBOption {
            get {
                return this.blockSizeInKBOptionField;
            }
            set {
                this.blockSizeInKBOptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LongOption reservationInMBOption {
            get {
                return this.reservationInMBOptionField;
            }
            set {
                this.reservationInMBOptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long maxDiskSizeInKB {
            get {
                return this.maxDiskSizeInKBField;
            }
            set {
                this.maxDiskSizeInKBField = value;
            }
        }
    }
}
