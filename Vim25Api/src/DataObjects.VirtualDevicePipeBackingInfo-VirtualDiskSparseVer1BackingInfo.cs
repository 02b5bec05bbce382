namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualSerialPortPipeBackingInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDevicePipeBackingInfo : VirtualDeviceBackingInfo {
        /// <summary>
        /// The pipe name is a reference type, so leaving it null omits the element entirely rather
        /// than writing an empty one.
        /// </summary>
        private string pipeNameField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pipeName {
            get {
                return this.pipeNameField;
            }
            set {
                this.pipeNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualSerialPortPipeBackingOption))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDevicePipeBackingOption : VirtualDeviceBackingOption {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCdromRemotePassthroughBackingInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCdromRemoteAtapiBackingInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualFloppyRemoteDeviceBackingInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualUSBRemoteClientBackingInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDeviceRemoteDeviceBackingInfo : VirtualDeviceBackingInfo {
        private string deviceNameField;
        
        private System.Nullable<bool> useAutoDetectField;

        /// <summary>
        /// Written as a plain element. A null name is omitted, and an empty string is written as an
        /// empty element, so the two reach the service differently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string deviceName {
            get {
                return this.deviceNameField;
            }
            set {
                this.deviceNameField = value;
            }
        }
        
        /// <summary>
        /// Nullable so that "not set" can be told apart from false. Null stays off the wire only
        /// because of ShouldSerializeuseAutoDetect below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> useAutoDetect {
            get {
                return this.useAutoDetectField;
            }
            set {
                this.useAutoDetectField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by the exact name "ShouldSerialize" plus the property
        /// name, and skips the element when it returns false. Renaming the property without
        /// renaming this method makes a null value go out as an xsi:nil element instead of being
        /// omitted. DataContractSerializer does not call this method.
        /// </summary>
        public bool ShouldSerializeuseAutoDetect() {
            return this.useAutoDetectField.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCdromRemotePassthroughBackingOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualFloppyRemoteDeviceBackingOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualUSBRemoteClientBackingOption))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDeviceRemoteDeviceBackingOption : VirtualDeviceBackingOption {
        /// <summary>
        /// Null omits the element; the service's option structure is carried as a whole object, not
        /// flattened.
        /// </summary>
        private BoolOption autoDetectAvailableField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BoolOption autoDetectAvailable {
            get {
                return this.autoDetectAvailableField;
            }
            set {
                this.autoDetectAvailableField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualSerialPortURIBackingInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDeviceURIBackingInfo : VirtualDeviceBackingInfo {
        /// <summary>
        /// Each of the three strings is omitted when null, so a client sets only the ones it means
        /// to send.
        /// </summary>
        private string serviceURIField;
        
        private string directionField;
        
        private string proxyURIField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string serviceURI {
            get {
                return this.serviceURIField;
            }
            set {
                this.serviceURIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string proxyURI {
            get {
                return this.proxyURIField;
            }
            set {
                this.proxyURIField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualSerialPortURIBackingOption))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDeviceURIBackingOption : VirtualDeviceBackingOption {
        /// <summary>
        /// Unset (null) leaves the element out of the message.
        /// </summary>
        private ChoiceOption directionsField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChoiceOption directions {
            get {
                return this.directionsField;
            }
            set {
                this.directionsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDisk : VirtualDevice {
        /// <summary>
        /// A plain long, not nullable, so this element is always written: an unset disk goes out
        /// with capacityInKB 0, not without the element. Sizes here are in KB, so 1 GB is 1048576.
        /// </summary>
        private long capacityInKBField;
        
        /// <summary>
        /// Optional byte-sized capacity. For the same disk as 1048576 KB it would be 1073741824
        /// bytes, since 1048576 * 1024 = 1073741824. Nothing here keeps it consistent with
        /// capacityInKB; both are sent as set.
        /// </summary>
        private System.Nullable<long> capacityInBytesField;
        
        private SharesInfo sharesField;
        
        private StorageIOAllocationInfo storageIOAllocationField;
        
        private string diskObjectIdField;
        
        private VirtualDiskVFlashCacheConfigInfo vFlashCacheConfigInfoField;
        
        /// <summary>
        /// Serialized as one repeated iofilter element per entry, with no wrapping element. A null
        /// array and an empty array both produce no elements, so the two cannot be told apart after
        /// a round trip.
        /// </summary>
        private string[] iofilterField;
        
        private ID vDiskIdField;
        
        /// <summary>
        /// Omitted when null through ShouldSerializenativeUnmanagedLinkedClone.
        /// </summary>
        private System.Nullable<bool> nativeUnmanagedLinkedCloneField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long capacityInKB {
            get {
                return this.capacityInKBField;
            }
            set {
                this.capacityInKBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> capacityInBytes {
            get {
                return this.capacityInBytesField;
            }
            set {
                this.capacityInBytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SharesInfo shares {
            get {
                return this.sharesField;
            }
            set {
                this.sharesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public StorageIOAllocationInfo storageIOAllocation {
            get {
                return this.storageIOAllocationField;
            }
            set {
                this.storageIOAllocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diskObjectId {
            get {
                return this.diskObjectIdField;
            }
            set {
                this.diskObjectIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualDiskVFlashCacheConfigInfo vFlashCacheConfigInfo {
            get {
                return this.vFlashCacheConfigInfoField;
            }
            set {
                this.vFlashCacheConfigInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] iofilter {
            get {
                return this.iofilterField;
            }
            set {
                this.iofilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ID vDiskId {
            get {
                return this.vDiskIdField;
            }
            set {
                this.vDiskIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> nativeUnmanagedLinkedClone {
            get {
                return this.nativeUnmanagedLinkedCloneField;
            }
            set {
                this.nativeUnmanagedLinkedCloneField = value;
            }
        }
        
        /// <summary>
        /// Keeps an unset capacityInBytes off the wire. The method name must track the property
        /// name exactly.
        /// </summary>
        public bool ShouldSerializecapacityInBytes() {
            return this.capacityInBytesField.HasValue;
        }
        
        /// <summary>
        /// Same name-bound omission rule as above, for nativeUnmanagedLinkedClone.
        /// </summary>
        public bool ShouldSerializenativeUnmanagedLinkedClone() {
            return this.nativeUnmanagedLinkedCloneField.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskAntiAffinityRuleSpec : ClusterRuleInfo {
        /// <summary>
        /// Each id is written as a repeated diskId element. Null or empty sends none, and
        /// duplicates are sent as given.
        /// </summary>
        private int[] diskIdField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] diskId {
            get {
                return this.diskIdField;
            }
            set {
                this.diskIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskBlocksNotFullyProvisioned : DeviceBackingNotSupported {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskConfigSpec : VirtualDeviceConfigSpec {
        private string diskMoveTypeField;
        
        /// <summary>
        /// Nullable so that "leave unchanged" can be told apart from false. Omitted when null.
        /// </summary>
        private System.Nullable<bool> migrateCacheField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diskMoveType {
            get {
                return this.diskMoveTypeField;
            }
            set {
                this.diskMoveTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> migrateCache {
            get {
                return this.migrateCacheField;
            }
            set {
                this.migrateCacheField = value;
            }
        }
        
        /// <summary>
        /// Same exact-name omission rule. Without it a null migrateCache would be written as nil.
        /// </summary>
        public bool ShouldSerializemigrateCache() {
            return this.migrateCacheField.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskDeltaDiskFormatsSupported : DynamicData {
        /// <summary>
        /// Pairs one datastore type string with the delta formats offered for it.
        /// </summary>
        private string datastoreTypeField;
        
        private ChoiceOption deltaDiskFormatField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string datastoreType {
            get {
                return this.datastoreTypeField;
            }
            set {
                this.datastoreTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChoiceOption deltaDiskFormat {
            get {
                return this.deltaDiskFormatField;
            }
            set {
                this.deltaDiskFormatField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskFlatVer1BackingInfo : VirtualDeviceFileBackingInfo {
        private string diskModeField;
        
        /// <summary>
        /// split and writeThrough are tri-state. Null is omitted by the ShouldSerialize methods at
        /// the end of the class.
        /// </summary>
        private System.Nullable<bool> splitField;
        
        private System.Nullable<bool> writeThroughField;
        
        private string contentIdField;
        
        /// <summary>
        /// Parent links form a chain, and each parent is written nested inside its child's element.
        /// The chain must end with a null parent; a loop of parents cannot be serialized.
        /// </summary>
        private VirtualDiskFlatVer1BackingInfo parentField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> split {
            get {
                return this.splitField;
            }
            set {
                this.splitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> writeThrough {
            get {
                return this.writeThroughField;
            }
            set {
                this.writeThroughField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string contentId {
            get {
                return this.contentIdField;
            }
            set {
                this.contentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualDiskFlatVer1BackingInfo parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        /// <summary>
        /// Omits split when unset; the name must match the property.
        /// </summary>
        public bool ShouldSerializesplit() {
            return this.splitField.HasValue;
        }
        
        /// <summary>
        /// Omits writeThrough when unset; the name must match the property.
        /// </summary>
        public bool ShouldSerializewriteThrough() {
            return this.writeThroughField.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskFlatVer1BackingOption : VirtualDeviceFileBackingOption {
        private ChoiceOption diskModeField;
        
        private BoolOption splitField;
        
        private BoolOption writeThroughField;
        
        /// <summary>
        /// A non-nullable bool, always written: false is sent even if never assigned. The same
        /// holds for every plain bool in the option classes below.
        /// </summary>
        private bool growableField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChoiceOption diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BoolOption split {
            get {
                return this.splitField;
            }
            set {
                this.splitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BoolOption writeThrough {
            get {
                return this.writeThroughField;
            }
            set {
                this.writeThroughField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool growable {
            get {
                return this.growableField;
            }
            set {
                this.growableField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskFlatVer2BackingInfo : VirtualDeviceFileBackingInfo {
        /// <summary>
        /// Strings and reference members in this class are omitted when null. The nullable flags
        /// are omitted through the ShouldSerialize methods at the end of the class.
        /// </summary>
        private string diskModeField;
        
        private System.Nullable<bool> splitField;
        
        private System.Nullable<bool> writeThroughField;
        
        private System.Nullable<bool> thinProvisionedField;
        
        private System.Nullable<bool> eagerlyScrubField;
        
        private string uuidField;
        
        private string contentIdField;
        
        private string changeIdField;
        
        /// <summary>
        /// A nested chain, like the Ver1 parent. It must terminate in null, and a long chain
        /// produces correspondingly deep XML.
        /// </summary>
        private VirtualDiskFlatVer2BackingInfo parentField;
        
        private string deltaDiskFormatField;
        
        private System.Nullable<bool> digestEnabledField;
        
        /// <summary>
        /// Nullable int, omitted when unset by ShouldSerializedeltaGrainSize. A value of 0 is still
        /// sent.
        /// </summary>
        private System.Nullable<int> deltaGrainSizeField;
        
        private string deltaDiskFormatVariantField;
        
        private string sharingField;
        
        /// <summary>
        /// Null leaves the key element out altogether.
        /// </summary>
        private CryptoKeyId keyIdField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> split {
            get {
                return this.splitField;
            }
            set {
                this.splitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> writeThrough {
            get {
                return this.writeThroughField;
            }
            set {
                this.writeThroughField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> thinProvisioned {
            get {
                return this.thinProvisionedField;
            }
            set {
                this.thinProvisionedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> eagerlyScrub {
            get {
                return this.eagerlyScrubField;
            }
            set {
                this.eagerlyScrubField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string contentId {
            get {
                return this.contentIdField;
            }
            set {
                this.contentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string changeId {
            get {
                return this.changeIdField;
            }
            set {
                this.changeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualDiskFlatVer2BackingInfo parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string deltaDiskFormat {
            get {
                return this.deltaDiskFormatField;
            }
            set {
                this.deltaDiskFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> digestEnabled {
            get {
                return this.digestEnabledField;
            }
            set {
                this.digestEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deltaGrainSize {
            get {
                return this.deltaGrainSizeField;
            }
            set {
                this.deltaGrainSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string deltaDiskFormatVariant {
            get {
                return this.deltaDiskFormatVariantField;
            }
            set {
                this.deltaDiskFormatVariantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sharing {
            get {
                return this.sharingField;
            }
            set {
                this.sharingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CryptoKeyId keyId {
            get {
                return this.keyIdField;
            }
            set {
                this.keyIdField = value;
            }
        }
        
        /// <summary>
        /// The six methods below each omit one nullable element when it has no value. Each is tied
        /// to its property by exact name, so renaming either side silently changes the XML.
        /// </summary>
        public bool ShouldSerializesplit() {
            return this.splitField.HasValue;
        }
        
        public bool ShouldSerializewriteThrough() {
            return this.writeThroughField.HasValue;
        }
        
        public bool ShouldSerializethinProvisioned() {
            return this.thinProvisionedField.HasValue;
        }
        
        public bool ShouldSerializeeagerlyScrub() {
            return this.eagerlyScrubField.HasValue;
        }
        
        public bool ShouldSerializedigestEnabled() {
            return this.digestEnabledField.HasValue;
        }
        
        /// <summary>
        /// Governs deltaGrainSize only; deltaDiskFormat and deltaDiskFormatVariant are strings and
        /// are omitted simply by being null.
        /// </summary>
        public bool ShouldSerializedeltaGrainSize() {
            return this.deltaGrainSizeField.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskFlatVer2BackingOption : VirtualDeviceFileBackingOption {
        private ChoiceOption diskModeField;
        
        private BoolOption splitField;
        
        private BoolOption writeThroughField;
        
        private bool growableField;
        
        /// <summary>
        /// growable, hotGrowable and uuid are plain bools and always appear in the output,
        /// defaulting to false.
        /// </summary>
        private bool hotGrowableField;
        
        private bool uuidField;
        
        private BoolOption thinProvisionedField;
        
        private BoolOption eagerlyScrubField;
        
        private ChoiceOption deltaDiskFormatField;
        
        /// <summary>
        /// Written as repeated deltaDiskFormatsSupported elements. A null or empty array writes
        /// none.
        /// </summary>
        private VirtualDiskDeltaDiskFormatsSupported[] deltaDiskFormatsSupportedField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChoiceOption diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BoolOption split {
            get {
                return this.splitField;
            }
            set {
                this.splitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BoolOption writeThrough {
            get {
                return this.writeThroughField;
            }
            set {
                this.writeThroughField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool growable {
            get {
                return this.growableField;
            }
            set {
                this.growableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool hotGrowable {
            get {
                return this.hotGrowableField;
            }
            set {
                this.hotGrowableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BoolOption thinProvisioned {
            get {
                return this.thinProvisionedField;
            }
            set {
                this.thinProvisionedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BoolOption eagerlyScrub {
            get {
                return this.eagerlyScrubField;
            }
            set {
                this.eagerlyScrubField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChoiceOption deltaDiskFormat {
            get {
                return this.deltaDiskFormatField;
            }
            set {
                this.deltaDiskFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualDiskDeltaDiskFormatsSupported[] deltaDiskFormatsSupported {
            get {
                return this.deltaDiskFormatsSupportedField;
            }
            set {
                this.deltaDiskFormatsSupportedField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskId : DynamicData {
        /// <summary>
        /// Null vm omits the reference element, but diskId is a plain int and is always written, as
        /// 0 if never set.
        /// </summary>
        private ManagedObjectReference vmField;
        
        private int diskIdField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int diskId {
            get {
                return this.diskIdField;
            }
            set {
                this.diskIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskLocalPMemBackingInfo : VirtualDeviceFileBackingInfo {
        /// <summary>
        /// All four members are strings, so each is omitted when null. This class has no
        /// ShouldSerialize methods because it has no value-type members.
        /// </summary>
        private string diskModeField;
        
        private string uuidField;
        
        private string volumeUUIDField;
        
        private string contentIdField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string volumeUUID {
            get {
                return this.volumeUUIDField;
            }
            set {
                this.volumeUUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string contentId {
            get {
                return this.contentIdField;
            }
            set {
                this.contentIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskLocalPMemBackingOption : VirtualDeviceFileBackingOption {
        /// <summary>
        /// The three bools below always serialize. Only diskMode can be left out, by being null.
        /// </summary>
        private ChoiceOption diskModeField;
        
        private bool growableField;
        
        private bool hotGrowableField;
        
        private bool uuidField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChoiceOption diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool growable {
            get {
                return this.growableField;
            }
            set {
                this.growableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool hotGrowable {
            get {
                return this.hotGrowableField;
            }
            set {
                this.hotGrowableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskModeNotSupported : DeviceNotSupported {
        /// <summary>
        /// Null mode omits the element; the fault type is otherwise identified only by its type
        /// name.
        /// </summary>
        private string modeField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskOption : VirtualDeviceOption {
        /// <summary>
        /// Option ranges are whole objects. A null member omits that element.
        /// </summary>
        private LongOption capacityInKBField;
        
        private StorageIOAllocationOption ioAllocationOptionField;
        
        private VirtualDiskOptionVFlashCacheConfigOption vFlashCacheConfigOptionField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LongOption capacityInKB {
            get {
                return this.capacityInKBField;
            }
            set {
                this.capacityInKBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public StorageIOAllocationOption ioAllocationOption {
            get {
                return this.ioAllocationOptionField;
            }
            set {
                this.ioAllocationOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualDiskOptionVFlashCacheConfigOption vFlashCacheConfigOption {
            get {
                return this.vFlashCacheConfigOptionField;
            }
            set {
                this.vFlashCacheConfigOptionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskOptionVFlashCacheConfigOption : DynamicData {
        private ChoiceOption cacheConsistencyTypeField;
        
        private ChoiceOption cacheModeField;
        
        /// <summary>
        /// Units follow the names: reservation in MB, block size in KB. A 1 GB reservation is 1024
        /// here.
        /// </summary>
        private LongOption reservationInMBField;
        
        private LongOption blockSizeInKBField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChoiceOption cacheConsistencyType {
            get {
                return this.cacheConsistencyTypeField;
            }
            set {
                this.cacheConsistencyTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChoiceOption cacheMode {
            get {
                return this.cacheModeField;
            }
            set {
                this.cacheModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LongOption reservationInMB {
            get {
                return this.reservationInMBField;
            }
            set {
                this.reservationInMBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LongOption blockSizeInKB {
            get {
                return this.blockSizeInKBField;
            }
            set {
                this.blockSizeInKBField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskPartitionedRawDiskVer2BackingInfo : VirtualDiskRawDiskVer2BackingInfo {
        /// <summary>
        /// Partition numbers are written as repeated partition elements. Null or empty writes none,
        /// and order and duplicates pass through as given.
        /// </summary>
        private int[] partitionField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] partition {
            get {
                return this.partitionField;
            }
            set {
                this.partitionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskPartitionedRawDiskVer2BackingOption : VirtualDiskRawDiskVer2BackingOption {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskRawDiskMappingVer1BackingInfo : VirtualDeviceFileBackingInfo {
        private string lunUuidField;
        
        private string deviceNameField;
        
        private string compatibilityModeField;
        
        private string diskModeField;
        
        private string uuidField;
        
        private string contentIdField;
        
        private string changeIdField;
        
        /// <summary>
        /// A parent chain of the same type; it must end in null.
        /// </summary>
        private VirtualDiskRawDiskMappingVer1BackingInfo parentField;
        
        private string deltaDiskFormatField;
        
        /// <summary>
        /// The only nullable value member in this class, and so the only one needing
        /// ShouldSerializedeltaGrainSize. All the others are strings or references, omitted when
        /// null.
        /// </summary>
        private System.Nullable<int> deltaGrainSizeField;
        
        private string sharingField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lunUuid {
            get {
                return this.lunUuidField;
            }
            set {
                this.lunUuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string deviceName {
            get {
                return this.deviceNameField;
            }
            set {
                this.deviceNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string compatibilityMode {
            get {
                return this.compatibilityModeField;
            }
            set {
                this.compatibilityModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string contentId {
            get {
                return this.contentIdField;
            }
            set {
                this.contentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string changeId {
            get {
                return this.changeIdField;
            }
            set {
                this.changeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualDiskRawDiskMappingVer1BackingInfo parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string deltaDiskFormat {
            get {
                return this.deltaDiskFormatField;
            }
            set {
                this.deltaDiskFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deltaGrainSize {
            get {
                return this.deltaGrainSizeField;
            }
            set {
                this.deltaGrainSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sharing {
            get {
                return this.sharingField;
            }
            set {
                this.sharingField = value;
            }
        }
        
        /// <summary>
        /// Omits deltaGrainSize when unset. The name must match the property exactly.
        /// </summary>
        public bool ShouldSerializedeltaGrainSize() {
            return this.deltaGrainSizeField.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskRawDiskMappingVer1BackingOption : VirtualDeviceDeviceBackingOption {
        private ChoiceOption descriptorFileNameExtensionsField;
        
        private ChoiceOption compatibilityModeField;
        
        private ChoiceOption diskModeField;
        
        /// <summary>
        /// Always serialized, false by default.
        /// </summary>
        private bool uuidField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChoiceOption descriptorFileNameExtensions {
            get {
                return this.descriptorFileNameExtensionsField;
            }
            set {
                this.descriptorFileNameExtensionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChoiceOption compatibilityMode {
            get {
                return this.compatibilityModeField;
            }
            set {
                this.compatibilityModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChoiceOption diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDiskPartitionedRawDiskVer2BackingInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskRawDiskVer2BackingInfo : VirtualDeviceDeviceBackingInfo {
        private string descriptorFileNameField;
        
        private string uuidField;
        
        private string changeIdField;
        
        private string sharingField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string descriptorFileName {
            get {
                return this.descriptorFileNameField;
            }
            set {
                this.descriptorFileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string changeId {
            get {
                return this.changeIdField;
            }
            set {
                this.changeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sharing {
            get {
                return this.sharingField;
            }
            set {
                this.sharingField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDiskPartitionedRawDiskVer2BackingOption))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskRawDiskVer2BackingOption : VirtualDeviceDeviceBackingOption {
        private ChoiceOption descriptorFileNameExtensionsField;
        
        /// <summary>
        /// Always serialized, false by default.
        /// </summary>
        private bool uuidField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChoiceOption descriptorFileNameExtensions {
            get {
                return this.descriptorFileNameExtensionsField;
            }
            set {
                this.descriptorFileNameExtensionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskRuleSpec : ClusterRuleInfo {
        /// <summary>
        /// Null omits the rule type. The disk ids follow as repeated diskId elements, none when
        /// null or empty.
        /// </summary>
        private string diskRuleTypeField;
        
        private int[] diskIdField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diskRuleType {
            get {
                return this.diskRuleTypeField;
            }
            set {
                this.diskRuleTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] diskId {
            get {
                return this.diskIdField;
            }
            set {
                this.diskIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskSeSparseBackingInfo : VirtualDeviceFileBackingInfo {
        private string diskModeField;
        
        /// <summary>
        /// Tri-state, omitted when null by ShouldSerializewriteThrough.
        /// </summary>
        private System.Nullable<bool> writeThroughField;
        
        private string uuidField;
        
        private string contentIdField;
        
        private string changeIdField;
        
        /// <summary>
        /// Another self-typed parent chain, nested in the XML and required to end in null.
        /// </summary>
        private VirtualDiskSeSparseBackingInfo parentField;
        
        private string deltaDiskFormatField;
        
        private System.Nullable<bool> digestEnabledField;
        
        /// <summary>
        /// Omitted when null by ShouldSerializegrainSize. A value of 0 is sent.
        /// </summary>
        private System.Nullable<int> grainSizeField;
        
        private CryptoKeyId keyIdField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> writeThrough {
            get {
                return this.writeThroughField;
            }
            set {
                this.writeThroughField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string contentId {
            get {
                return this.contentIdField;
            }
            set {
                this.contentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string changeId {
            get {
                return this.changeIdField;
            }
            set {
                this.changeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualDiskSeSparseBackingInfo parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string deltaDiskFormat {
            get {
                return this.deltaDiskFormatField;
            }
            set {
                this.deltaDiskFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> digestEnabled {
            get {
                return this.digestEnabledField;
            }
            set {
                this.digestEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> grainSize {
            get {
                return this.grainSizeField;
            }
            set {
                this.grainSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CryptoKeyId keyId {
            get {
                return this.keyIdField;
            }
            set {
                this.keyIdField = value;
            }
        }
        
        /// <summary>
        /// The three methods below omit writeThrough, digestEnabled and grainSize when they have no
        /// value. Each is bound to its property by name.
        /// </summary>
        public bool ShouldSerializewriteThrough() {
            return this.writeThroughField.HasValue;
        }
        
        public bool ShouldSerializedigestEnabled() {
            return this.digestEnabledField.HasValue;
        }
        
        public bool ShouldSerializegrainSize() {
            return this.grainSizeField.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskSeSparseBackingOption : VirtualDeviceFileBackingOption {
        private ChoiceOption diskModeField;
        
        private BoolOption writeThroughField;
        
        /// <summary>
        /// growable, hotGrowable and uuid always serialize, false unless set.
        /// </summary>
        private bool growableField;
        
        private bool hotGrowableField;
        
        private bool uuidField;
        
        /// <summary>
        /// Repeated elements, none when null or empty.
        /// </summary>
        private VirtualDiskDeltaDiskFormatsSupported[] deltaDiskFormatsSupportedField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChoiceOption diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BoolOption writeThrough {
            get {
                return this.writeThroughField;
            }
            set {
                this.writeThroughField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool growable {
            get {
                return this.growableField;
            }
            set {
                this.growableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool hotGrowable {
            get {
                return this.hotGrowableField;
            }
            set {
                this.hotGrowableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualDiskDeltaDiskFormatsSupported[] deltaDiskFormatsSupported {
            get {
                return this.deltaDiskFormatsSupportedField;
            }
            set {
                this.deltaDiskFormatsSupportedField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VirtualDiskSparseVer1BackingInfo : VirtualDeviceFileBackingInfo {
        private string diskModeField;
        
        private System.Nullable<bool> splitField;
        
        private System.Nullable<bool> writeThroughField;
        
        /// <summary>
        /// Nullable so that an unknown usage is omitted rather than sent as 0. Units are KB.
        /// </summary>
        private System.Nullable<long> spaceUsedInKBField;
        
        private string contentIdField;
        
        /// <summary>
        /// Parent chain, nested, and must end in null.
        /// </summary>
        private VirtualDiskSparseVer1BackingInfo parentField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> split {
            get {
                return this.splitField;
            }
            set {
                this.splitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> writeThrough {
            get {
                return this.writeThroughField;
            }
            set {
                this.writeThroughField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> spaceUsedInKB {
            get {
                return this.spaceUsedInKBField;
            }
            set {
                this.spaceUsedInKBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string contentId {
            get {
                return this.contentIdField;
            }
            set {
                this.contentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualDiskSparseVer1BackingInfo parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        /// <summary>
        /// The three methods below omit split, writeThrough and spaceUsedInKB when unset. The names
        /// must track the properties exactly.
        /// </summary>
        public bool ShouldSerializesplit() {
            return this.splitField.HasValue;
        }
        
        public bool ShouldSerializewriteThrough() {
            return this.writeThroughField.HasValue;
        }
        
        public bool ShouldSerializespaceUsedInKB() {
            return this.spaceUsedInKBField.HasValue;
        }
    }
}
