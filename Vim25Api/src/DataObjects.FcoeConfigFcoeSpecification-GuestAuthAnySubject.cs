namespace Vim25Api {
    /// <summary>
    /// Each property name below is written as the XML element name in the urn:vim25 namespace, so
    /// renaming a property or changing its case changes the wire format. XmlSerializer writes
    /// elements in declaration order, so reordering the properties also changes the order of
    /// elements on the wire.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FcoeConfigFcoeSpecification : DynamicData {
        
        private string underlyingPnicField;
        
        /// <summary>
        /// This is nullable so that "not set" can be told apart from class 0. The
        /// ShouldSerializepriorityClass method below leaves the element out when it holds no value.
        /// </summary>
        private System.Nullable<int> priorityClassField;
        
        private string sourceMacField;
        
        /// <summary>
        /// XmlElement on an array writes one repeated vlanRange element per entry, with no wrapping
        /// element. A null array and an empty array both produce no elements, so after a round trip
        /// an empty array comes back as null.
        /// </summary>
        private FcoeConfigVlanRange[] vlanRangeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string underlyingPnic {
            get {
                return this.underlyingPnicField;
            }
            set {
                this.underlyingPnicField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> priorityClass {
            get {
                return this.priorityClassField;
            }
            set {
                this.priorityClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sourceMac {
            get {
                return this.sourceMacField;
            }
            set {
                this.sourceMacField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FcoeConfigVlanRange[] vlanRange {
            get {
                return this.vlanRangeField;
            }
            set {
                this.vlanRangeField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its name, "ShouldSerialize" followed by the exact
        /// property name, so it must be renamed along with the property. It returns false when
        /// priorityClass is null, which keeps the element out of the output entirely instead of
        /// writing it as nil.
        /// </summary>
        public bool ShouldSerializepriorityClass() {
            return this.priorityClass.HasValue;
        }
        
        /// <summary>
        /// XmlSerializer and the data contract machinery both need a public parameterless
        /// constructor, so it must stay even though it is empty.
        /// </summary>
        public FcoeConfigFcoeSpecification() {
        }
    }
    
    /// <summary>
    /// A single VLAN range expressed as two bounds. The class does not check that vlanLow is no
    /// greater than vlanHigh.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FcoeConfigVlanRange : DynamicData {
        
        /// <summary>
        /// This is a plain int with no ShouldSerialize method, so it is always written. An unset
        /// range is therefore sent as 0 rather than left out.
        /// </summary>
        private int vlanLowField;
        
        private int vlanHighField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int vlanLow {
            get {
                return this.vlanLowField;
            }
            set {
                this.vlanLowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int vlanHigh {
            get {
                return this.vlanHighField;
            }
            set {
                this.vlanHighField = value;
            }
        }
        
        public FcoeConfigVlanRange() {
        }
    }
    
    /// <summary>
    /// XmlInclude registers each subtype with XmlSerializer so that a derived fault can be written
    /// and read through a base-typed reference using xsi:type. If a subtype is missing from this
    /// list, serializing it through FcoeFault throws, and reading it produces no instance of that
    /// subtype.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FcoeFaultPnicHasNoPortSet))]
    public class FcoeFault : VimFault {
        public FcoeFault() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FcoeFaultPnicHasNoPortSet : FcoeFault {
        
        private string nicDeviceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nicDevice {
            get {
                return this.nicDeviceField;
            }
            set {
                this.nicDeviceField = value;
            }
        }
        
        public FcoeFaultPnicHasNoPortSet() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FeatureRequirementsNotMet : VirtualHardwareCompatibilityIssue {
        
        /// <summary>
        /// Null and empty arrays both serialize to no elements, so a receiver cannot tell "no
        /// requirements" apart from "not sent".
        /// </summary>
        private VirtualMachineFeatureRequirement[] featureRequirementField;
        
        private ManagedObjectReference vmField;
        
        private ManagedObjectReference hostField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineFeatureRequirement[] featureRequirement {
            get {
                return this.featureRequirementField;
            }
            set {
                this.featureRequirementField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        public FeatureRequirementsNotMet() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FileAlreadyExists : FileFault {
        public FileAlreadyExists() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FileBackedPortNotSupported : DeviceNotSupported {
        public FileBackedPortNotSupported() {
        }
    }
    
    /// <summary>
    /// SeSparseVirtualDiskSpec is registered here so that it can travel where a
    /// FileBackedVirtualDiskSpec is declared.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeSparseVirtualDiskSpec))]
    public class FileBackedVirtualDiskSpec : VirtualDiskSpec {
        
        /// <summary>
        /// This is a non-nullable long, so it is always written, and a spec built without setting
        /// it sends a capacity of 0.
        /// </summary>
        private long capacityKbField;
        
        private VirtualMachineProfileSpec[] profileField;
        
        private CryptoSpec cryptoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long capacityKb {
            get {
                return this.capacityKbField;
            }
            set {
                this.capacityKbField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineProfileSpec[] profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoSpec crypto {
            get {
                return this.cryptoField;
            }
            set {
                this.cryptoField = value;
            }
        }
        
        public FileBackedVirtualDiskSpec() {
        }
    }
    
    // Every concrete file fault must be listed here so that a FileFault-typed member or catch path
    // can carry it as XML. A new subclass of FileFault needs its own XmlInclude line.
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotAccessFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotCreateFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotDeleteFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectoryNotEmpty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileAlreadyExists))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileLocked))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileNameTooLong))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileNotFound))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileNotWritable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileTooLarge))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncorrectFileType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkCopyFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoDiskSpace))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotADirectory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotAFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TooManyConcurrentNativeClones))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TooManyNativeCloneLevels))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TooManyNativeClonesOnFile))]
    public class FileFault : VimFault {
        
        // This file is shared by every subclass, so FileAlreadyExists, FileLocked and the others
        // carry no path field of their own.
        private string fileField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string @file {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        public FileFault() {
        }
    }

    /// <summary>
    /// The XmlInclude list lets a FileInfo-typed array hold the specific info subclasses and keep
    /// their type through serialization.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmConfigFileInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmDiskFileInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderFileInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmSnapshotFileInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsoImageFileInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FloppyImageFileInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmNvramFileInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmLogFileInfo))]
    public class FileInfo : DynamicData {
        
        private string pathField;
        
        private string friendlyNameField;
        
        /// <summary>
        /// The nullable fields (fileSize, modification) are left out of the XML when unset through
        /// the ShouldSerialize methods below. The string fields are left out when null, by
        /// XmlSerializer's default behaviour for reference types.
        /// </summary>
        private System.Nullable<long> fileSizeField;
        
        /// <summary>
        /// When present, this DateTime is written in the xsd:dateTime form. Its Kind affects the
        /// offset that gets written.
        /// </summary>
        private System.Nullable<System.DateTime> modificationField;
        
        private string ownerField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string friendlyName {
            get {
                return this.friendlyNameField;
            }
            set {
                this.friendlyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> fileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<System.DateTime> modification {
            get {
                return this.modificationField;
            }
            set {
                this.modificationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer matches this method by name to fileSize. It must keep returning HasValue,
        /// or unset sizes would be written as nil elements.
        /// </summary>
        public bool ShouldSerializefileSize() {
            return this.fileSize.HasValue;
        }
        
        /// <summary>
        /// This pairs with modification in the same way as ShouldSerializefileSize. Renaming either
        /// the property or this method silently stops the element from being suppressed.
        /// </summary>
        public bool ShouldSerializemodification() {
            return this.modification.HasValue;
        }
        
        public FileInfo() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FileLocked : FileFault {
        public FileLocked() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FileNameTooLong : FileFault {
        public FileNameTooLong() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FileNotFound : FileFault {
        public FileNotFound() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FileNotWritable : FileFault {
        public FileNotWritable() {
        }
    }

    /// <summary>
    /// FileQuery declares no members of its own. Its subtype, given through xsi:type, is the only
    /// thing that tells the query types apart, so this include list must match the set of
    /// subclasses.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmConfigFileQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmDiskFileQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderFileQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmSnapshotFileQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsoImageFileQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FloppyImageFileQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmNvramFileQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmLogFileQuery))]
    public class FileQuery : DynamicData {
        public FileQuery() {
        }
    }

    /// <summary>
    /// The first three flags are plain bools and are always sent, with false when not set. Only
    /// fileOwner can be left out, so leaving it unset is different from sending false.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FileQueryFlags : DynamicData {
        
        /// <summary>
        /// Because this is non-nullable, a freshly built FileQueryFlags sends false for fileType,
        /// fileSize and modification.
        /// </summary>
        private bool fileTypeField;
        
        private bool fileSizeField;
        
        private bool modificationField;
        
        private System.Nullable<bool> fileOwnerField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool fileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool fileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool modification {
            get {
                return this.modificationField;
            }
            set {
                this.modificationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> fileOwner {
            get {
                return this.fileOwnerField;
            }
            set {
                this.fileOwnerField = value;
            }
        }
        
        /// <summary>
        /// This returns false only when fileOwner is null, so an explicit false is still written as
        /// an element.
        /// </summary>
        public bool ShouldSerializefileOwner() {
            return this.fileOwner.HasValue;
        }
        
        public FileQueryFlags() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FilesystemQuiesceFault : SnapshotFault {
        public FilesystemQuiesceFault() {
        }
    }

    /// <summary>
    /// This fileSize is a required long, unlike the nullable FileInfo.fileSize, so it is always
    /// emitted, with 0 if it is never set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FileTooLarge : FileFault {
        
        private string datastoreField;
        
        private long fileSizeField;
        
        /// <summary>
        /// This is optional. When maxFileSize is null, ShouldSerializemaxFileSize keeps it out of
        /// the XML.
        /// </summary>
        private System.Nullable<long> maxFileSizeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long fileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> maxFileSize {
            get {
                return this.maxFileSizeField;
            }
            set {
                this.maxFileSizeField = value;
            }
        }
        
        /// <summary>
        /// The name is tied by convention to the maxFileSize property and must follow any rename.
        /// </summary>
        public bool ShouldSerializemaxFileSize() {
            return this.maxFileSize.HasValue;
        }
        
        public FileTooLarge() {
        }
    }

    /// <summary>
    /// size is a non-nullable long and is always written. url and attributes are left out when
    /// null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FileTransferInformation : DynamicData {
        
        private GuestFileAttributes attributesField;
        
        private long sizeField;
        
        private string urlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public GuestFileAttributes attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        public FileTransferInformation() {
        }
    }

    /// <summary>
    /// Each VirtualDiskId is written as a repeated disk element. A null disk array and an empty one
    /// serialize the same way.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FilterInUse : ResourceInUse {
        
        private VirtualDiskId[] diskField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualDiskId[] disk {
            get {
                return this.diskField;
            }
            set {
                this.diskField = value;
            }
        }
        
        public FilterInUse() {
        }
    }

    /// <summary>
    /// ruleset holds nested profiles. FirewallProfileRulesetProfile itself derives from
    /// ApplyProfile, so each entry is also a profile.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FirewallProfile : ApplyProfile {
        
        private FirewallProfileRulesetProfile[] rulesetField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FirewallProfileRulesetProfile[] ruleset {
            get {
                return this.rulesetField;
            }
            set {
                this.rulesetField = value;
            }
        }
        
        public FirewallProfile() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FirewallProfileRulesetProfile : ApplyProfile {
        
        /// <summary>
        /// key is a plain string with no validation here, and it is left out of the XML when null.
        /// </summary>
        private string keyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public FirewallProfileRulesetProfile() {
        }
    }

    /// <summary>
    /// min, max and defaultValue are all non-nullable floats, so all three are always sent. Nothing
    /// here enforces min &lt;= defaultValue &lt;= max.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FloatOption : OptionType {
        
        private float minField;
        
        private float maxField;
        
        private float defaultValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float min {
            get {
                return this.minField;
            }
            set {
                this.minField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float max {
            get {
                return this.maxField;
            }
            set {
                this.maxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float defaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
            }
        }
        
        public FloatOption() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FloppyImageFileInfo : FileInfo {
        public FloppyImageFileInfo() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FloppyImageFileQuery : FileQuery {
        public FloppyImageFileQuery() {
        }
    }

    /// <summary>
    /// The three arrays report outcomes separately: hosts that were added, hosts that failed
    /// inventory addition, and hosts that failed the move to the cluster. Any of them may come back
    /// null when it has no entries.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FolderBatchAddHostsToClusterResult : DynamicData {
        
        private ManagedObjectReference[] hostsAddedToClusterField;
        
        private FolderFailedHostResult[] hostsFailedInventoryAddField;
        
        private FolderFailedHostResult[] hostsFailedMoveToClusterField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] hostsAddedToCluster {
            get {
                return this.hostsAddedToClusterField;
            }
            set {
                this.hostsAddedToClusterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FolderFailedHostResult[] hostsFailedInventoryAdd {
            get {
                return this.hostsFailedInventoryAddField;
            }
            set {
                this.hostsFailedInventoryAddField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FolderFailedHostResult[] hostsFailedMoveToCluster {
            get {
                return this.hostsFailedMoveToClusterField;
            }
            set {
                this.hostsFailedMoveToClusterField = value;
            }
        }
        
        public FolderBatchAddHostsToClusterResult() {
        }
    }

    /// <summary>
    /// A null addedHosts can mean either that no hosts were added or that the element was missing,
    /// because empty arrays are not written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FolderBatchAddStandaloneHostsResult : DynamicData {
        
        private ManagedObjectReference[] addedHostsField;
        
        private FolderFailedHostResult[] hostsFailedInventoryAddField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] addedHosts {
            get {
                return this.addedHostsField;
            }
            set {
                this.addedHostsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FolderFailedHostResult[] hostsFailedInventoryAdd {
            get {
                return this.hostsFailedInventoryAddField;
            }
            set {
                this.hostsFailedInventoryAddField = value;
            }
        }
        
        public FolderBatchAddStandaloneHostsResult() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FolderEventArgument : EntityEventArgument {
        
        private ManagedObjectReference folderField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference folder {
            get {
                return this.folderField;
            }
            set {
                this.folderField = value;
            }
        }
        
        public FolderEventArgument() {
        }
    }

    /// <summary>
    /// Every member here is a reference type, so any of them can be absent. In particular, host may
    /// be null while hostName is set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FolderFailedHostResult : DynamicData {
        
        private string hostNameField;
        
        private ManagedObjectReference hostField;
        
        private LocalizableMessage contextField;
        
        private LocalizedMethodFault faultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizableMessage context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
        
        public FolderFailedHostResult() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FolderFileInfo : FileInfo {
        public FolderFileInfo() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FolderFileQuery : FileQuery {
        public FolderFileQuery() {
        }
    }

    /// <summary>
    /// hostCnxSpec and esxLicense are both left out of the XML when null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FolderNewHostSpec : DynamicData {
        
        private HostConnectSpec hostCnxSpecField;
        
        private string esxLicenseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostConnectSpec hostCnxSpec {
            get {
                return this.hostCnxSpecField;
            }
            set {
                this.hostCnxSpecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string esxLicense {
            get {
                return this.esxLicenseField;
            }
            set {
                this.esxLicenseField = value;
            }
        }
        
        public FolderNewHostSpec() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FtIssuesOnHost : VmFaultToleranceIssue {
        
        private ManagedObjectReference hostField;
        
        private string hostNameField;
        
        private LocalizedMethodFault[] errorsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault[] errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
        
        public FtIssuesOnHost() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class FullStorageVMotionNotSupported : MigrationFeatureNotSupported {
        public FullStorageVMotionNotSupported() {
        }
    }

    /// <summary>
    /// The gateway faults form a two-level hierarchy. Only the direct subclasses are registered
    /// here, and GatewayToHostConnectFault registers its own subclasses in turn.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayNotFound))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayNotReachable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayOperationRefused))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayToHostConnectFault))]
    public class GatewayConnectFault : HostConnectFault {
        
        private string gatewayTypeField;
        
        private string gatewayIdField;
        
        private string gatewayInfoField;
        
        private LocalizableMessage detailsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string gatewayType {
            get {
                return this.gatewayTypeField;
            }
            set {
                this.gatewayTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string gatewayId {
            get {
                return this.gatewayIdField;
            }
            set {
                this.gatewayIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string gatewayInfo {
            get {
                return this.gatewayInfoField;
            }
            set {
                this.gatewayInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizableMessage details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        public GatewayConnectFault() {
        }
    }

    /// <summary>
    /// This type is registered through XmlInclude on GatewayToHostConnectFault, its direct base,
    /// and not on GatewayConnectFault.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GatewayHostNotReachable : GatewayToHostConnectFault {
        public GatewayHostNotReachable() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GatewayNotFound : GatewayConnectFault {
        public GatewayNotFound() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GatewayNotReachable : GatewayConnectFault {
        public GatewayNotReachable() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GatewayOperationRefused : GatewayConnectFault {
        public GatewayOperationRefused() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GatewayToHostAuthFault : GatewayToHostConnectFault {
        
        /// <summary>
        /// Each entry in the array is written as its own repeated invalidProperties element.
        /// </summary>
        private string[] invalidPropertiesField;
        
        private string[] missingPropertiesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] invalidProperties {
            get {
                return this.invalidPropertiesField;
            }
            set {
                this.invalidPropertiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] missingProperties {
            get {
                return this.missingPropertiesField;
            }
            set {
                this.missingPropertiesField = value;
            }
        }
        
        public GatewayToHostAuthFault() {
        }
    }

    /// <summary>
    /// This registers the three gateway-to-host subtypes so that they can be written through this
    /// base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayHostNotReachable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayToHostAuthFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayToHostTrustVerifyFault))]
    public class GatewayToHostConnectFault : GatewayConnectFault {
        
        private string hostnameField;
        
        /// <summary>
        /// port is nullable so that an unknown port is left out of the XML rather than sent as 0.
        /// </summary>
        private System.Nullable<int> portField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        /// <summary>
        /// This must keep exactly the name pattern "ShouldSerialize" plus "port" for XmlSerializer
        /// to honour it.
        /// </summary>
        public bool ShouldSerializeport() {
            return this.port.HasValue;
        }
        
        public GatewayToHostConnectFault() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GatewayToHostTrustVerifyFault : GatewayToHostConnectFault {
        
        private string verificationTokenField;
        
        /// <summary>
        /// Each KeyValue pair is written as a repeated propertiesToVerify element with no wrapping
        /// element.
        /// </summary>
        private KeyValue[] propertiesToVerifyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string verificationToken {
            get {
                return this.verificationTokenField;
            }
            set {
                this.verificationTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] propertiesToVerify {
            get {
                return this.propertiesToVerifyField;
            }
            set {
                this.propertiesToVerifyField = value;
            }
        }
        
        public GatewayToHostTrustVerifyFault() {
        }
    }

    /// <summary>
    /// The GeneralEvent subtypes listed here differ only by type name, apart from
    /// GeneralUserEvent's entity. The xsi:type written through these includes is the only thing
    /// that carries the info, warning, error or user kind.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralHostInfoEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralHostWarningEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralHostErrorEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralVmInfoEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralVmWarningEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralVmErrorEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralUserEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedEvent))]
    public class GeneralEvent : Event {
        
        private string messageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public GeneralEvent() {
        }
    }

    /// <summary>
    /// This class has no members, so it is distinguishable only by its XML type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GeneralHostErrorEvent : GeneralEvent {
        public GeneralHostErrorEvent() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GeneralHostInfoEvent : GeneralEvent {
        public GeneralHostInfoEvent() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GeneralHostWarningEvent : GeneralEvent {
        public GeneralHostWarningEvent() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GeneralUserEvent : GeneralEvent {
        
        /// <summary>
        /// entity is left out of the XML when null.
        /// </summary>
        private ManagedEntityEventArgument entityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedEntityEventArgument entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        public GeneralUserEvent() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GeneralVmErrorEvent : GeneralEvent {
        public GeneralVmErrorEvent() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GeneralVmInfoEvent : GeneralEvent {
        public GeneralVmInfoEvent() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GeneralVmWarningEvent : GeneralEvent {
        public GeneralVmWarningEvent() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GenericDrsFault : VimFault {
        
        /// <summary>
        /// Null and empty arrays are indistinguishable once serialized.
        /// </summary>
        private LocalizedMethodFault[] hostFaultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault[] hostFaults {
            get {
                return this.hostFaultsField;
            }
            set {
                this.hostFaultsField = value;
            }
        }
        
        public GenericDrsFault() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GenericVmConfigFault : VmConfigFault {
        
        private string reasonField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        public GenericVmConfigFault() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GhostDvsProxySwitchDetectedEvent : HostEvent {
        
        /// <summary>
        /// Each UUID is written as a repeated switchUuid element.
        /// </summary>
        private string[] switchUuidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] switchUuid {
            get {
                return this.switchUuidField;
            }
            set {
                this.switchUuidField = value;
            }
        }
        
        public GhostDvsProxySwitchDetectedEvent() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GhostDvsProxySwitchRemovedEvent : HostEvent {
        
        private string[] switchUuidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] switchUuid {
            get {
                return this.switchUuidField;
            }
            set {
                this.switchUuidField = value;
            }
        }
        
        public GhostDvsProxySwitchRemovedEvent() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GlobalMessageChangedEvent : SessionEvent {
        
        /// <summary>
        /// message and prevMessage are independent strings. Either one may be null, and a null one
        /// is simply not written.
        /// </summary>
        private string messageField;
        
        private string prevMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string prevMessage {
            get {
                return this.prevMessageField;
            }
            set {
                this.prevMessageField = value;
            }
        }
        
        public GlobalMessageChangedEvent() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GroupAlarmAction : AlarmAction {
        
        /// <summary>
        /// An entry in action may itself be a GroupAlarmAction, so groups can nest. Nothing here
        /// limits how deep the nesting goes.
        /// </summary>
        private AlarmAction[] actionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public AlarmAction[] action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        public GroupAlarmAction() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestAliases : DynamicData {
        
        /// <summary>
        /// This is kept as the raw string exactly as received. No decoding or validation happens in
        /// this class.
        /// </summary>
        private string base64CertField;
        
        private GuestAuthAliasInfo[] aliasesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string base64Cert {
            get {
                return this.base64CertField;
            }
            set {
                this.base64CertField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public GuestAuthAliasInfo[] aliases {
            get {
                return this.aliasesField;
            }
            set {
                this.aliasesField = value;
            }
        }
        
        public GuestAliases() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestAuthAliasInfo : DynamicData {
        
        /// <summary>
        /// subject is declared as GuestAuthSubject. Its concrete subtype, such as
        /// GuestAuthAnySubject, is carried through xsi:type, so that subtype must be registered
        /// with the serializer.
        /// </summary>
        private GuestAuthSubject subjectField;
        
        private string commentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public GuestAuthSubject subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public GuestAuthAliasInfo() {
        }
    }

    /// <summary>
    /// This class has no members, and its meaning comes from the type name alone.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestAuthAnySubject : GuestAuthSubject {
        public GuestAuthAnySubject() {
        }
    }
}
