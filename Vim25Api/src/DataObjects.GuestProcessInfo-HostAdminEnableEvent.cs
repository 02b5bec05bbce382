namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Every type in this file uses the urn:vim25 namespace through XmlType. The namespace and the
    /// class name together form the xsi:type name used to pick the concrete class, so both must
    /// stay as they are for messages to match.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestProcessInfo : DynamicData {
        
        private string nameField;
        
        private long pidField;

        private string ownerField;
        
        private string cmdLineField;
        
        private System.DateTime startTimeField;
        
        private System.Nullable<System.DateTime> endTimeField;
        
        private System.Nullable<int> exitCodeField;

        /// <summary>
        /// The name, owner and cmdLine strings are left out of the XML when null, because
        /// XmlSerializer writes no element for a null reference.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long pid {
            get {
                return this.pidField;
            }
            set {
                this.pidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cmdLine {
            get {
                return this.cmdLineField;
            }
            set {
                this.cmdLineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> endTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> exitCode {
            get {
                return this.exitCodeField;
            }
            set {
                this.exitCodeField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its name, "ShouldSerialize" followed by the exact
        /// property name, so renaming either side silently stops it from being consulted. It
        /// returns false when no end time is set, so the endTime element is left out of the message
        /// rather than written empty.
        /// </summary>
        public bool ShouldSerializeendTime() {
            return this.endTimeField.HasValue;
        }
        
        /// <summary>
        /// When exitCode is null, this returns false and the exitCode element is omitted. The name
        /// has to match the property exactly for XmlSerializer to pick it up.
        /// </summary>
        public bool ShouldSerializeexitCode() {
            return this.exitCodeField.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestProcessNotFound : GuestOperationsFault {
        
        private long pidField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long pid {
            get {
                return this.pidField;
            }
            set {
                this.pidField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestWindowsProgramSpec))]
    public class GuestProgramSpec : DynamicData {
        
        private string programPathField;
        
        private string argumentsField;
        
        private string workingDirectoryField;
        
        private string[] envVariablesField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string programPath {
            get {
                return this.programPathField;
            }
            set {
                this.programPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string arguments {
            get {
                return this.argumentsField;
            }
            set {
                this.argumentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string workingDirectory {
            get {
                return this.workingDirectoryField;
            }
            set {
                this.workingDirectoryField = value;
            }
        }
        
        /// <summary>
        /// Because the array property has XmlElement with an explicit name, XmlSerializer writes
        /// each entry as its own sibling envVariables element, with no wrapper around the list. For
        /// example, two variables give two envVariables elements. A null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("envVariables")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] envVariables {
            get {
                return this.envVariablesField;
            }
            set {
                this.envVariablesField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegistryKeyFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegistryValueFault))]
    public class GuestRegistryFault : GuestOperationsFault {
        
        /// <summary>
        /// A plain long, so it is always serialized, as 0 when not set.
        /// </summary>
        private long windowsSystemErrorCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long windowsSystemErrorCode {
            get {
                return this.windowsSystemErrorCodeField;
            }
            set {
                this.windowsSystemErrorCodeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegistryKeyAlreadyExists : GuestRegistryKeyFault {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegistryKeyAlreadyExists))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegistryKeyHasSubkeys))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegistryKeyInvalid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegistryKeyParentVolatile))]
    public class GuestRegistryKeyFault : GuestRegistryFault {
        
        private string keyNameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string keyName {
            get {
                return this.keyNameField;
            }
            set {
                this.keyNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegistryKeyHasSubkeys : GuestRegistryKeyFault {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegistryKeyInvalid : GuestRegistryKeyFault {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegistryKeyParentVolatile : GuestRegistryKeyFault {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegistryValueNotFound))]
    public class GuestRegistryValueFault : GuestRegistryFault {
        
        private string keyNameField;
        
        private string valueNameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string keyName {
            get {
                return this.keyNameField;
            }
            set {
                this.keyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string valueName {
            get {
                return this.valueNameField;
            }
            set {
                this.valueNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegistryValueNotFound : GuestRegistryValueFault {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegKeyNameSpec : DynamicData {
        
        private string registryPathField;
        
        private string wowBitnessField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string registryPath {
            get {
                return this.registryPathField;
            }
            set {
                this.registryPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string wowBitness {
            get {
                return this.wowBitnessField;
            }
            set {
                this.wowBitnessField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegKeyRecordSpec : DynamicData {
        
        private GuestRegKeySpec keyField;
        
        private LocalizedMethodFault faultField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestRegKeySpec key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegKeySpec : DynamicData {
        
        private GuestRegKeyNameSpec keyNameField;
        
        private string classTypeField;
        
        /// <summary>
        /// lastWritten is a non-nullable DateTime, so it is always sent, as DateTime.MinValue when
        /// never assigned.
        /// </summary>
        private System.DateTime lastWrittenField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestRegKeyNameSpec keyName {
            get {
                return this.keyNameField;
            }
            set {
                this.keyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string classType {
            get {
                return this.classTypeField;
            }
            set {
                this.classTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime lastWritten {
            get {
                return this.lastWrittenField;
            }
            set {
                this.lastWrittenField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegValueBinarySpec : GuestRegValueDataSpec {
        
        private byte[] valueField;
        
        /// <summary>
        /// The bytes travel as base64 text inside the value element. For example, three bytes
        /// become four base64 characters. A null array writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegValueDwordSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegValueQwordSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegValueStringSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegValueExpandStringSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegValueMultiStringSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegValueBinarySpec))]
    public class GuestRegValueDataSpec : DynamicData {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegValueDwordSpec : GuestRegValueDataSpec {
        
        /// <summary>
        /// Holds a signed 32-bit value. Its XML form is the decimal number, so for example -1 is
        /// written as "-1".
        /// </summary>
        private int valueField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegValueExpandStringSpec : GuestRegValueDataSpec {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegValueMultiStringSpec : GuestRegValueDataSpec {
        
        private string[] valueField;
        
        /// <summary>
        /// Every string in the list becomes its own value element, side by side, with no wrapper.
        /// An empty or null array therefore produces no value element at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("value")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegValueNameSpec : DynamicData {
        
        private GuestRegKeyNameSpec keyNameField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestRegKeyNameSpec keyName {
            get {
                return this.keyNameField;
            }
            set {
                this.keyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegValueQwordSpec : GuestRegValueDataSpec {
        
        /// <summary>
        /// Holds a signed 64-bit value, written in decimal like the dword form.
        /// </summary>
        private long valueField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegValueSpec : DynamicData {
        
        private GuestRegValueNameSpec nameField;
        
        private GuestRegValueDataSpec dataField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestRegValueNameSpec name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// The declared type is the abstract-looking base, so the concrete subclass is carried as
        /// xsi:type on the data element. That only works for the types listed in the base class's
        /// XmlInclude attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestRegValueDataSpec data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestRegValueStringSpec : GuestRegValueDataSpec {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestScreenInfo : DynamicData {
        
        /// <summary>
        /// width and height are plain ints and are always written, as 0 when unset.
        /// </summary>
        private int widthField;
        
        private int heightField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestStackInfo : DynamicData {
        
        private NetDnsConfigInfo dnsConfigField;
        
        private NetIpRouteConfigInfo ipRouteConfigField;
        
        private KeyValue[] ipStackConfigField;
        
        private NetDhcpConfigInfo dhcpConfigField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NetDnsConfigInfo dnsConfig {
            get {
                return this.dnsConfigField;
            }
            set {
                this.dnsConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NetIpRouteConfigInfo ipRouteConfig {
            get {
                return this.ipRouteConfigField;
            }
            set {
                this.ipRouteConfigField = value;
            }
        }
        
        /// <summary>
        /// Each KeyValue is written as a repeated ipStackConfig element, with no enclosing list
        /// element. A null array produces no elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ipStackConfig")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KeyValue[] ipStackConfig {
            get {
                return this.ipStackConfigField;
            }
            set {
                this.ipStackConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NetDhcpConfigInfo dhcpConfig {
            get {
                return this.dhcpConfigField;
            }
            set {
                this.dhcpConfigField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestWindowsFileAttributes : GuestFileAttributes {
        
        /// <summary>
        /// All three properties are nullable and each has a matching ShouldSerialize method, so any
        /// of them can be left out of the message independently.
        /// </summary>
        private System.Nullable<bool> hiddenField;
        
        private System.Nullable<bool> readOnlyField;
        
        private System.Nullable<System.DateTime> createTimeField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> hidden {
            get {
                return this.hiddenField;
            }
            set {
                this.hiddenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> readOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        public bool ShouldSerializehidden() {
            return this.hiddenField.HasValue;
        }
        
        public bool ShouldSerializereadOnly() {
            return this.readOnlyField.HasValue;
        }
        
        public bool ShouldSerializecreateTime() {
            return this.createTimeField.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestWindowsProgramSpec : GuestProgramSpec {
        
        /// <summary>
        /// Always sent, as false when not set, since it is a plain bool.
        /// </summary>
        private bool startMinimizedField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool startMinimized {
            get {
                return this.startMinimizedField;
            }
            set {
                this.startMinimizedField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HAErrorsAtDest : MigrationFault {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HbrDiskMigrationAction : ClusterAction {
        
        private string collectionIdField;
        
        private string collectionNameField;
        
        private string[] diskIdsField;
        
        private ManagedObjectReference sourceField;
        
        private ManagedObjectReference destinationField;
        
        private long sizeTransferredField;
        
        private System.Nullable<float> spaceUtilSrcBeforeField;
        
        private System.Nullable<float> spaceUtilDstBeforeField;
        
        private System.Nullable<float> spaceUtilSrcAfterField;
        
        private System.Nullable<float> spaceUtilDstAfterField;
        
        private System.Nullable<float> ioLatencySrcBeforeField;
        
        private System.Nullable<float> ioLatencyDstBeforeField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string collectionId {
            get {
                return this.collectionIdField;
            }
            set {
                this.collectionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string collectionName {
            get {
                return this.collectionNameField;
            }
            set {
                this.collectionNameField = value;
            }
        }
        
        /// <summary>
        /// No element name is given and there is no array attribute, so XmlSerializer wraps this
        /// array in a diskIds container element. The same holds for trustedDomain and
        /// smartCardTrustAnchors, which differ from envVariables and ipStackConfig.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] diskIds {
            get {
                return this.diskIdsField;
            }
            set {
                this.diskIdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long sizeTransferred {
            get {
                return this.sizeTransferredField;
            }
            set {
                this.sizeTransferredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> spaceUtilSrcBefore {
            get {
                return this.spaceUtilSrcBeforeField;
            }
            set {
                this.spaceUtilSrcBeforeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> spaceUtilDstBefore {
            get {
                return this.spaceUtilDstBeforeField;
            }
            set {
                this.spaceUtilDstBeforeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> spaceUtilSrcAfter {
            get {
                return this.spaceUtilSrcAfterField;
            }
            set {
                this.spaceUtilSrcAfterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> spaceUtilDstAfter {
            get {
                return this.spaceUtilDstAfterField;
            }
            set {
                this.spaceUtilDstAfterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> ioLatencySrcBefore {
            get {
                return this.ioLatencySrcBeforeField;
            }
            set {
                this.ioLatencySrcBeforeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> ioLatencyDstBefore {
            get {
                return this.ioLatencyDstBeforeField;
            }
            set {
                this.ioLatencyDstBeforeField = value;
            }
        }
        
        /// <summary>
        /// Each of these methods keeps its nullable metric out of the message while it is null. The
        /// name after "ShouldSerialize" must stay identical to the property name, including case,
        /// or the element is always written.
        /// </summary>
        public bool ShouldSerializespaceUtilSrcBefore() {
            return this.spaceUtilSrcBeforeField.HasValue;
        }
        
        public bool ShouldSerializespaceUtilDstBefore() {
            return this.spaceUtilDstBeforeField.HasValue;
        }
        
        public bool ShouldSerializespaceUtilSrcAfter() {
            return this.spaceUtilSrcAfterField.HasValue;
        }
        
        public bool ShouldSerializespaceUtilDstAfter() {
            return this.spaceUtilDstAfterField.HasValue;
        }
        
        public bool ShouldSerializeioLatencySrcBefore() {
            return this.ioLatencySrcBeforeField.HasValue;
        }
        
        public bool ShouldSerializeioLatencyDstBefore() {
            return this.ioLatencyDstBeforeField.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HbrManagerReplicationVmInfo : DynamicData {
        
        private string stateField;
        
        private ReplicationVmProgressInfo progressInfoField;
        
        private string imageIdField;
        
        private LocalizedMethodFault lastErrorField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReplicationVmProgressInfo progressInfo {
            get {
                return this.progressInfoField;
            }
            set {
                this.progressInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string imageId {
            get {
                return this.imageIdField;
            }
            set {
                this.imageIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault lastError {
            get {
                return this.lastErrorField;
            }
            set {
                this.lastErrorField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HbrManagerVmReplicationCapability : DynamicData {
        
        private ManagedObjectReference vmField;
        
        private string supportedQuiesceModeField;
        
        /// <summary>
        /// compressionSupported and maxSupportedSourceDiskCapacity are always serialized, as false
        /// and 0 when unset, because they are not nullable and have no ShouldSerialize method.
        /// </summary>
        private bool compressionSupportedField;
        
        private long maxSupportedSourceDiskCapacityField;
        
        private System.Nullable<long> minRpoField;
        
        private LocalizedMethodFault faultField;
        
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
        public string supportedQuiesceMode {
            get {
                return this.supportedQuiesceModeField;
            }
            set {
                this.supportedQuiesceModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool compressionSupported {
            get {
                return this.compressionSupportedField;
            }
            set {
                this.compressionSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long maxSupportedSourceDiskCapacity {
            get {
                return this.maxSupportedSourceDiskCapacityField;
            }
            set {
                this.maxSupportedSourceDiskCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> minRpo {
            get {
                return this.minRpoField;
            }
            set {
                this.minRpoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer calls this by naming convention, so minRpo is sent only when it has a
        /// value. The other value-type members of this class have no such method and are always
        /// written, with 0 or false when unset.
        /// </summary>
        public bool ShouldSerializeminRpo() {
            return this.minRpoField.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HealthStatusChangedEvent : Event {
        
        private string componentIdField;
        
        private string oldStatusField;
        
        private string newStatusField;
        
        private string componentNameField;
        
        private string serviceIdField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string componentId {
            get {
                return this.componentIdField;
            }
            set {
                this.componentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string oldStatus {
            get {
                return this.oldStatusField;
            }
            set {
                this.oldStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string newStatus {
            get {
                return this.newStatusField;
            }
            set {
                this.newStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string componentName {
            get {
                return this.componentNameField;
            }
            set {
                this.componentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string serviceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HealthSystemRuntime : DynamicData {
        
        private HostSystemHealthInfo systemHealthInfoField;
        
        private HostHardwareStatusInfo hardwareStatusInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostSystemHealthInfo systemHealthInfo {
            get {
                return this.systemHealthInfoField;
            }
            set {
                this.systemHealthInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostHardwareStatusInfo hardwareStatusInfo {
            get {
                return this.hardwareStatusInfoField;
            }
            set {
                this.hardwareStatusInfoField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HealthUpdate : DynamicData {
        
        private ManagedObjectReference entityField;
        
        private string healthUpdateInfoIdField;
        
        private string idField;
        
        /// <summary>
        /// ManagedEntityStatus is an enum and is never null, so status is always written. When
        /// unset it takes the enum's first, zero-valued member.
        /// </summary>
        private ManagedEntityStatus statusField;
        
        private string remediationField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string healthUpdateInfoId {
            get {
                return this.healthUpdateInfoIdField;
            }
            set {
                this.healthUpdateInfoIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedEntityStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string remediation {
            get {
                return this.remediationField;
            }
            set {
                this.remediationField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HealthUpdateInfo : DynamicData {
        
        private string idField;
        
        private string componentTypeField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string componentType {
            get {
                return this.componentTypeField;
            }
            set {
                this.componentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <summary>
    /// A fault with no extra data; its meaning is carried entirely by its type name on the wire.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HeterogenousHostsBlockingEVC : EVCConfigFault {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostAccessControlEntry : DynamicData {
        
        private string principalField;
        
        /// <summary>
        /// A non-nullable bool, so it is always sent, as false when never set.
        /// </summary>
        private bool groupField;
        
        /// <summary>
        /// The enum value is always written; when unset, it is the zero-valued member of
        /// HostAccessMode.
        /// </summary>
        private HostAccessMode accessModeField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string principal {
            get {
                return this.principalField;
            }
            set {
                this.principalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostAccessMode accessMode {
            get {
                return this.accessModeField;
            }
            set {
                this.accessModeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostAccessRestrictedToManagementServer : NotSupported {
        
        private string managementServerField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string managementServer {
            get {
                return this.managementServerField;
            }
            set {
                this.managementServerField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostPosixAccountSpec))]
    public class HostAccountSpec : DynamicData {
        
        private string idField;
        
        private string passwordField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostActiveDirectory : DynamicData {
        
        private string changeOperationField;
        
        private HostActiveDirectorySpec specField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string changeOperation {
            get {
                return this.changeOperationField;
            }
            set {
                this.changeOperationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostActiveDirectorySpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostActiveDirectoryInfo : HostDirectoryStoreInfo {
        
        private string joinedDomainField;
        
        private string[] trustedDomainField;
        
        private string domainMembershipStatusField;
        
        /// <summary>
        /// Sent only while it holds a value, as controlled by
        /// ShouldSerializesmartCardAuthenticationEnabled below.
        /// </summary>
        private System.Nullable<bool> smartCardAuthenticationEnabledField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string joinedDomain {
            get {
                return this.joinedDomainField;
            }
            set {
                this.joinedDomainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] trustedDomain {
            get {
                return this.trustedDomainField;
            }
            set {
                this.trustedDomainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string domainMembershipStatus {
            get {
                return this.domainMembershipStatusField;
            }
            set {
                this.domainMembershipStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> smartCardAuthenticationEnabled {
            get {
                return this.smartCardAuthenticationEnabledField;
            }
            set {
                this.smartCardAuthenticationEnabledField = value;
            }
        }
        
        public bool ShouldSerializesmartCardAuthenticationEnabled() {
            return this.smartCardAuthenticationEnabledField.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostActiveDirectorySpec : DynamicData {
        
        private string domainNameField;
        
        private string userNameField;
        
        private string passwordField;
        
        private string camServerField;
        
        private string thumbprintField;
        
        /// <summary>
        /// Nullable, so the element is emitted only when true or false has been set explicitly.
        /// </summary>
        private System.Nullable<bool> smartCardAuthenticationEnabledField;
        
        private string[] smartCardTrustAnchorsField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string domainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string camServer {
            get {
                return this.camServerField;
            }
            set {
                this.camServerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string thumbprint {
            get {
                return this.thumbprintField;
            }
            set {
                this.thumbprintField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> smartCardAuthenticationEnabled {
            get {
                return this.smartCardAuthenticationEnabledField;
            }
            set {
                this.smartCardAuthenticationEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] smartCardTrustAnchors {
            get {
                return this.smartCardTrustAnchorsField;
            }
            set {
                this.smartCardTrustAnchorsField = value;
            }
        }
        
        public bool ShouldSerializesmartCardAuthenticationEnabled() {
            return this.smartCardAuthenticationEnabledField.HasValue;
        }
    }
    
    /// <summary>
    /// Marker event types with no members of their own; the event kind is carried only by the
    /// xsi:type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostAddedEvent : HostEvent {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostAddFailedEvent : HostEvent {
        
        private string hostnameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostAdminDisableEvent : HostEvent {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostAdminEnableEvent : HostEvent {
    }
}
