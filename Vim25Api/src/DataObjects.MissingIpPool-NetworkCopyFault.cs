namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// This class has no members of its own. The type itself carries the meaning, and callers tell
    /// faults apart by their runtime type. The XmlType namespace must stay "urn:vim25" for elements
    /// to match the service's messages. The DataContract attribute does not set a namespace, so
    /// DataContractSerializer uses its own default namespace rather than this one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MissingIpPool : VAppPropertyFault {
    }
    
    /// <summary>
    /// This type has no members; only its class name distinguishes it from other CustomizationFault
    /// subclasses.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MissingLinuxCustResources : CustomizationFault {
    }
    
    /// <summary>
    /// This fault type carries nothing beyond what VAppPropertyFault holds; the type name is the
    /// information.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MissingNetworkIpConfig : VAppPropertyFault {
    }
    
    /// <summary>
    /// MissingObject pairs an object reference with the fault raised for it. Either member can be
    /// null, and a null reference-type member is left out by XmlSerializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MissingObject : DynamicData {
        
        private ManagedObjectReference objField;
        
        private LocalizedMethodFault faultField;
        
        /// <summary>
        /// Plain XmlElement with no name, so the element name is the property name "obj". Renaming
        /// the property changes the wire name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference obj {
            get {
                return this.objField;
            }
            set {
                this.objField = value;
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
    }
    
    /// <summary>
    /// This is a marker fault type with no extra data.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MissingPowerOffConfiguration : VAppConfigFault {
    }
    
    /// <summary>
    /// This is a marker fault type with no extra data.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MissingPowerOnConfiguration : VAppConfigFault {
    }
    
    /// <summary>
    /// MissingProperty works like MissingObject but identifies the target by a property path string
    /// instead of an object reference.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MissingProperty : DynamicData {
        
        private string pathField;
        
        private LocalizedMethodFault faultField;
        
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
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
    
    /// <summary>
    /// This is a marker fault type with no extra data.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MissingWindowsCustResources : CustomizationFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MksConnectionLimitReached : InvalidState {
        
        /// <summary>
        /// This field is a plain int, so it is always serialized; an instance that was never filled
        /// sends 0.
        /// </summary>
        private int connectionLimitField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int connectionLimit {
            get {
                return this.connectionLimitField;
            }
            set {
                this.connectionLimitField = value;
            }
        }
    }
    
    /// <summary>
    /// All six members are free-form strings with no validation here. A null member is left out of
    /// the XML rather than sent empty.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  ModeInfo : DynamicData {
        
        private string browseField;
        
        private string readField;
        
        private string modifyField;
        
        private string useField;
        
        private string adminField;
        
        private string fullField;
        
        /// <summary>
        /// Element names come straight from the lower-case property names. Renaming a property in
        /// C# style would change the XML element name and break matching with the service.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string browse {
            get {
                return this.browseField;
            }
            set {
                this.browseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string read {
            get {
                return this.readField;
            }
            set {
                this.readField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string modify {
            get {
                return this.modifyField;
            }
            set {
                this.modifyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string use {
            get {
                return this.useField;
            }
            set {
                this.useField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string admin {
            get {
                return this.adminField;
            }
            set {
                this.adminField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string full {
            get {
                return this.fullField;
            }
            set {
                this.fullField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MonthlyByDayTaskScheduler : MonthlyTaskScheduler {
        
        /// <summary>
        /// Nothing here range-checks day; any int, including 0 or a value past the month's length,
        /// is sent as is. The value is always written because it is not nullable.
        /// </summary>
        private int dayField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int day {
            get {
                return this.dayField;
            }
            set {
                this.dayField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MonthlyByWeekdayTaskScheduler : MonthlyTaskScheduler {
        
        /// <summary>
        /// offset and weekday are enums, always written as their XmlSerializer names. Adding or
        /// renaming enum members changes the text on the wire.
        /// </summary>
        private WeekOfMonth offsetField;
        
        /// <summary>
        /// This is System.DayOfWeek from the using System directive, so its members serialize as
        /// Sunday through Saturday.
        /// </summary>
        private DayOfWeek weekdayField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public WeekOfMonth offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DayOfWeek weekday {
            get {
                return this.weekdayField;
            }
            set {
                this.weekdayField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlSerializer writes and reads the two subclasses under xsi:type only because they are
    /// listed here. Removing an entry makes serializing that subclass through a
    /// MonthlyTaskScheduler-typed member throw. A new subclass needs its own entry.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthlyByDayTaskScheduler))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthlyByWeekdayTaskScheduler))]
    public class  MonthlyTaskScheduler : DailyTaskScheduler {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MountError : CustomizationFault {
        
        private ManagedObjectReference vmField;
        
        /// <summary>
        /// diskIndex is a plain int and is always sent; 0 is a real index value, not "unset".
        /// </summary>
        private int diskIndexField;
        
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
        public int diskIndex {
            get {
                return this.diskIndexField;
            }
            set {
                this.diskIndexField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MtuMatchEvent : DvsHealthStatusChangeEvent {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MtuMismatchEvent : DvsHealthStatusChangeEvent {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MultipleCertificatesVerifyFault : HostConnectFault {
        
        /// <summary>
        /// With XmlElement on an array, each item becomes a repeated thumbprintData element with no
        /// wrapper. Both a null array and an empty array produce no elements, so the two cannot be
        /// told apart once serialized.
        /// </summary>
        private MultipleCertificatesVerifyFaultThumbprintData[] thumbprintDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public MultipleCertificatesVerifyFaultThumbprintData[] thumbprintData {
            get {
                return this.thumbprintDataField;
            }
            set {
                this.thumbprintDataField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MultipleCertificatesVerifyFaultThumbprintData : DynamicData {
        
        /// <summary>
        /// port is always written, and an unfilled entry sends port 0.
        /// </summary>
        private int portField;
        
        private string thumbprintField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string thumbprint {
            get {
                return this.thumbprintField;
            }
            set {
                this.thumbprintField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MultipleSnapshotsNotSupported : SnapshotFault {
    }
    
    /// <summary>
    /// This is a marker fault type with no extra data.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  MultiWriterNotSupported : DeviceNotSupported {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NamePasswordAuthentication : GuestAuthentication {
        
        /// <summary>
        /// Both credentials are held and serialized as plain strings. A null member is left out of
        /// the message.
        /// </summary>
        private string usernameField;
        
        private string passwordField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NamespaceFull : VimFault {
        
        private string nameField;
        
        /// <summary>
        /// currentMaxSize is required and always written, while requiredSize below may be absent,
        /// so a reader must check HasValue before using it.
        /// </summary>
        private long currentMaxSizeField;
        
        /// <summary>
        /// Nullable&lt;long&gt; lets requiredSize be left out entirely; see
        /// ShouldSerializerequiredSize.
        /// </summary>
        private System.Nullable<long> requiredSizeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long currentMaxSize {
            get {
                return this.currentMaxSizeField;
            }
            set {
                this.currentMaxSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> requiredSize {
            get {
                return this.requiredSizeField;
            }
            set {
                this.requiredSizeField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its name, "ShouldSerialize" plus the exact property
        /// name, and leaves the requiredSize element out when it returns false. If the property is
        /// renamed without renaming this method, the element is written again, as an empty nil
        /// element when unset. DataContractSerializer ignores this method and still emits an unset
        /// value.
        /// </summary>
        public bool ShouldSerializerequiredSize() {
            return this.requiredSize.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NamespaceLimitReached : VimFault {
        
        /// <summary>
        /// A null limit means no limit value was reported, and it is left off the wire.
        /// </summary>
        private System.Nullable<int> limitField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer pairs this method with the limit property by name and leaves the limit
        /// element out when no value is set. Renaming either one without the other brings back an
        /// empty nil element on the wire.
        /// </summary>
        public bool ShouldSerializelimit() {
            return this.limit.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NamespaceWriteProtected : VimFault {
        
        private string nameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    /// <summary>
    /// Each fault subclass listed here can travel where a NasConfigFault is declared, because
    /// XmlSerializer learns derived types only from these attributes. A derived fault without an
    /// entry fails to serialize through this base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidNasCredentials))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidNetworkResource))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NasConnectionLimitReached))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NasSessionCredentialConflict))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NasVolumeNotMounted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkInaccessible))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoPermissionOnNasVolume))]
    public class  NasConfigFault : HostConfigFault {
        
        private string nameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NasConnectionLimitReached : NasConfigFault {
        
        /// <summary>
        /// The remote host and path are separate strings; nothing here joins or checks them.
        /// </summary>
        private string remoteHostField;
        
        private string remotePathField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string remoteHost {
            get {
                return this.remoteHostField;
            }
            set {
                this.remoteHostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string remotePath {
            get {
                return this.remotePathField;
            }
            set {
                this.remotePathField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NASDatastoreCreatedEvent : HostEvent {
        
        private DatastoreEventArgument datastoreField;
        
        /// <summary>
        /// This URL is carried as an opaque string, apart from the DatastoreEventArgument.
        /// </summary>
        private string datastoreUrlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DatastoreEventArgument datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string datastoreUrl {
            get {
                return this.datastoreUrlField;
            }
            set {
                this.datastoreUrlField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NasDatastoreInfo : DatastoreInfo {
        
        private HostNasVolume nasField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostNasVolume nas {
            get {
                return this.nasField;
            }
            set {
                this.nasField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NasSessionCredentialConflict : NasConfigFault {
        
        private string remoteHostField;
        
        private string remotePathField;
        
        private string userNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string remoteHost {
            get {
                return this.remoteHostField;
            }
            set {
                this.remoteHostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string remotePath {
            get {
                return this.remotePathField;
            }
            set {
                this.remotePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NasStorageProfile : ApplyProfile {
        
        /// <summary>
        /// key is a free-form string with no format checked here.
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
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NasVolumeNotMounted : NasConfigFault {
        
        private string remoteHostField;
        
        private string remotePathField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string remoteHost {
            get {
                return this.remoteHostField;
            }
            set {
                this.remoteHostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string remotePath {
            get {
                return this.remotePathField;
            }
            set {
                this.remotePathField = value;
            }
        }
    }

    /// <summary>
    /// The listed expression types are the only subclasses XmlSerializer accepts in place of a
    /// NegatableExpression. Adding an expression type means adding an XmlInclude here as well.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IpAddress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MacAddress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsIpPort))]
    public class  NegatableExpression : DynamicData {
        
        private System.Nullable<bool> negateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> negate {
            get {
                return this.negateField;
            }
            set {
                this.negateField = value;
            }
        }
        
        /// <summary>
        /// When negate is unset, the element is left out rather than sent as nil, so the receiving
        /// side applies its own default. Set it to false explicitly if a literal false must be
        /// sent.
        /// </summary>
        public bool ShouldSerializenegate() {
            return this.negate.HasValue;
        }
    }
    
    /// <summary>
    /// This XmlInclude lets a WinNetBIOSConfigInfo be sent or received where a NetBIOSConfigInfo is
    /// declared.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WinNetBIOSConfigInfo))]
    public class  NetBIOSConfigInfo : DynamicData {
        
        private string modeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    public class  NetDhcpConfigInfo : DynamicData {
        
        /// <summary>
        /// Either family may be null; a null member is left out of the XML.
        /// </summary>
        private NetDhcpConfigInfoDhcpOptions ipv6Field;
        
        private NetDhcpConfigInfoDhcpOptions ipv4Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetDhcpConfigInfoDhcpOptions ipv6 {
            get {
                return this.ipv6Field;
            }
            set {
                this.ipv6Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetDhcpConfigInfoDhcpOptions ipv4 {
            get {
                return this.ipv4Field;
            }
            set {
                this.ipv4Field = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetDhcpConfigInfoDhcpOptions : DynamicData {
        
        /// <summary>
        /// This is a plain bool, so an Info always states enable. Compare the Spec, where it is
        /// nullable and can be left out.
        /// </summary>
        private bool enableField;
        
        /// <summary>
        /// config repeats as KeyValue elements with no wrapper element. An empty array writes
        /// nothing, just like null.
        /// </summary>
        private KeyValue[] configField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetDhcpConfigSpec : DynamicData {
        
        private NetDhcpConfigSpecDhcpOptionsSpec ipv6Field;
        
        private NetDhcpConfigSpecDhcpOptionsSpec ipv4Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetDhcpConfigSpecDhcpOptionsSpec ipv6 {
            get {
                return this.ipv6Field;
            }
            set {
                this.ipv6Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetDhcpConfigSpecDhcpOptionsSpec ipv4 {
            get {
                return this.ipv4Field;
            }
            set {
                this.ipv4Field = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetDhcpConfigSpecDhcpOptionsSpec : DynamicData {
        
        private System.Nullable<bool> enableField;
        
        private KeyValue[] configField;
        
        /// <summary>
        /// operation is a free-form string and is not checked against any set of values here.
        /// </summary>
        private string operationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
        
        /// <summary>
        /// This method leaves the enable element out while it is unset, so a spec can change config
        /// or operation without also stating the enabled flag. The Info counterpart uses a plain
        /// bool and has no such choice.
        /// </summary>
        public bool ShouldSerializeenable() {
            return this.enable.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetDnsConfigInfo : DynamicData {
        
        /// <summary>
        /// In the Info form dhcp is required and always written, defaulting to false when never
        /// set.
        /// </summary>
        private bool dhcpField;
        
        private string hostNameField;
        
        private string domainNameField;
        
        /// <summary>
        /// Each entry is written as its own ipAddress element. The addresses are plain strings and
        /// are not parsed.
        /// </summary>
        private string[] ipAddressField;
        
        private string[] searchDomainField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool dhcp {
            get {
                return this.dhcpField;
            }
            set {
                this.dhcpField = value;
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
        public string domainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] searchDomain {
            get {
                return this.searchDomainField;
            }
            set {
                this.searchDomainField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetDnsConfigSpec : DynamicData {
        
        /// <summary>
        /// dhcp is nullable here so a spec can leave the DHCP setting unchanged; see
        /// ShouldSerializedhcp.
        /// </summary>
        private System.Nullable<bool> dhcpField;
        
        private string hostNameField;
        
        private string domainNameField;
        
        private string[] ipAddressField;
        
        private string[] searchDomainField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> dhcp {
            get {
                return this.dhcpField;
            }
            set {
                this.dhcpField = value;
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
        public string domainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] searchDomain {
            get {
                return this.searchDomainField;
            }
            set {
                this.searchDomainField = value;
            }
        }
        
        /// <summary>
        /// When dhcp is unset, the element is left out, so a spec that only changes hostName or the
        /// server lists says nothing about DHCP. Setting it to false sends an explicit false.
        /// </summary>
        public bool ShouldSerializedhcp() {
            return this.dhcp.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetIpConfigInfo : DynamicData {
        
        /// <summary>
        /// The list repeats as ipAddress elements; null and empty both write nothing.
        /// </summary>
        private NetIpConfigInfoIpAddress[] ipAddressField;
        
        private NetDhcpConfigInfo dhcpField;
        
        private System.Nullable<bool> autoConfigurationEnabledField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetIpConfigInfoIpAddress[] ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetDhcpConfigInfo dhcp {
            get {
                return this.dhcpField;
            }
            set {
                this.dhcpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> autoConfigurationEnabled {
            get {
                return this.autoConfigurationEnabledField;
            }
            set {
                this.autoConfigurationEnabledField = value;
            }
        }
        
        /// <summary>
        /// autoConfigurationEnabled is written only when it holds a value. An unset value and false
        /// are therefore different on the wire: unset sends no element and false sends an explicit
        /// false.
        /// </summary>
        public bool ShouldSerializeautoConfigurationEnabled() {
            return this.autoConfigurationEnabled.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetIpConfigInfoIpAddress : DynamicData {
        
        private string ipAddressField;
        
        /// <summary>
        /// prefixLength is always written. Nothing here bounds it to 0–32 or 0–128, so a default
        /// instance sends 0.
        /// </summary>
        private int prefixLengthField;
        
        private string originField;
        
        private string stateField;
        
        /// <summary>
        /// lifetime is optional; a null value is not sent.
        /// </summary>
        private System.Nullable<System.DateTime> lifetimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int prefixLength {
            get {
                return this.prefixLengthField;
            }
            set {
                this.prefixLengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<System.DateTime> lifetime {
            get {
                return this.lifetimeField;
            }
            set {
                this.lifetimeField = value;
            }
        }
        
        /// <summary>
        /// lifetime is written only when it has a value. Compare
        /// NetIpStackInfoDefaultRouter.lifetime, which is a plain DateTime and is therefore always
        /// written.
        /// </summary>
        public bool ShouldSerializelifetime() {
            return this.lifetime.HasValue;
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetIpConfigSpec : DynamicData {
        
        private NetIpConfigSpecIpAddressSpec[] ipAddressField;
        
        private NetDhcpConfigSpec dhcpField;
        
        private System.Nullable<bool> autoConfigurationEnabledField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetIpConfigSpecIpAddressSpec[] ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetDhcpConfigSpec dhcp {
            get {
                return this.dhcpField;
            }
            set {
                this.dhcpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> autoConfigurationEnabled {
            get {
                return this.autoConfigurationEnabledField;
            }
            set {
                this.autoConfigurationEnabledField = value;
            }
        }
        
        /// <summary>
        /// This method follows the same rule as NetIpConfigInfo: when autoConfigurationEnabled is
        /// unset, the element is left out rather than written as nil.
        /// </summary>
        public bool ShouldSerializeautoConfigurationEnabled() {
            return this.autoConfigurationEnabled.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetIpConfigSpecIpAddressSpec : DynamicData {
        
        private string ipAddressField;
        
        private int prefixLengthField;
        
        /// <summary>
        /// operation is sent as given; null leaves the element out.
        /// </summary>
        private string operationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int prefixLength {
            get {
                return this.prefixLengthField;
            }
            set {
                this.prefixLengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetIpRouteConfigInfo : DynamicData {
        
        private NetIpRouteConfigInfoIpRoute[] ipRouteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetIpRouteConfigInfoIpRoute[] ipRoute {
            get {
                return this.ipRouteField;
            }
            set {
                this.ipRouteField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetIpRouteConfigInfoGateway : DynamicData {
        
        /// <summary>
        /// Both gateway members are optional strings; a null one is omitted.
        /// </summary>
        private string ipAddressField;
        
        private string deviceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetIpRouteConfigInfoIpRoute : DynamicData {
        
        private string networkField;
        
        private int prefixLengthField;
        
        private NetIpRouteConfigInfoGateway gatewayField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int prefixLength {
            get {
                return this.prefixLengthField;
            }
            set {
                this.prefixLengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetIpRouteConfigInfoGateway gateway {
            get {
                return this.gatewayField;
            }
            set {
                this.gatewayField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetIpRouteConfigSpec : DynamicData {
        
        private NetIpRouteConfigSpecIpRouteSpec[] ipRouteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetIpRouteConfigSpecIpRouteSpec[] ipRoute {
            get {
                return this.ipRouteField;
            }
            set {
                this.ipRouteField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetIpRouteConfigSpecGatewaySpec : DynamicData {
        
        private string ipAddressField;
        
        private string deviceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetIpRouteConfigSpecIpRouteSpec : DynamicData {
        
        private string networkField;
        
        /// <summary>
        /// This is always serialized, and an unset value sends 0, the same caution as
        /// NetIpRouteConfigInfoIpRoute.prefixLength.
        /// </summary>
        private int prefixLengthField;
        
        /// <summary>
        /// A null gateway is left out of the XML.
        /// </summary>
        private NetIpRouteConfigSpecGatewaySpec gatewayField;
        
        private string operationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int prefixLength {
            get {
                return this.prefixLengthField;
            }
            set {
                this.prefixLengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetIpRouteConfigSpecGatewaySpec gateway {
            get {
                return this.gatewayField;
            }
            set {
                this.gatewayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetIpStackInfo : DynamicData {
        
        /// <summary>
        /// Each neighbour repeats as a neighbor element. Null and empty arrays serialize
        /// identically.
        /// </summary>
        private NetIpStackInfoNetToMedia[] neighborField;
        
        private NetIpStackInfoDefaultRouter[] defaultRouterField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetIpStackInfoNetToMedia[] neighbor {
            get {
                return this.neighborField;
            }
            set {
                this.neighborField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetIpStackInfoDefaultRouter[] defaultRouter {
            get {
                return this.defaultRouterField;
            }
            set {
                this.defaultRouterField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetIpStackInfoDefaultRouter : DynamicData {
        
        private string ipAddressField;
        
        private string deviceField;
        
        private System.DateTime lifetimeField;
        
        private string preferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        /// <summary>
        /// Because this is a non-nullable DateTime, it is always serialized. An instance built in
        /// code without setting it sends DateTime.MinValue rather than omitting the element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime lifetime {
            get {
                return this.lifetimeField;
            }
            set {
                this.lifetimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string preference {
            get {
                return this.preferenceField;
            }
            set {
                this.preferenceField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetIpStackInfoNetToMedia : DynamicData {
        
        /// <summary>
        /// All four members are opaque strings; no address or type format is checked here.
        /// </summary>
        private string ipAddressField;
        
        private string physicalAddressField;
        
        private string deviceField;
        
        private string typeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string physicalAddress {
            get {
                return this.physicalAddressField;
            }
            set {
                this.physicalAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetStackInstanceProfile : ApplyProfile {
        
        /// <summary>
        /// key is an unchecked string; a null dnsConfig or ipRouteConfig is simply omitted.
        /// </summary>
        private string keyField;
        
        private NetworkProfileDnsConfigProfile dnsConfigField;
        
        private IpRouteProfile ipRouteConfigField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetworkProfileDnsConfigProfile dnsConfig {
            get {
                return this.dnsConfigField;
            }
            set {
                this.dnsConfigField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IpRouteProfile ipRouteConfig {
            get {
                return this.ipRouteConfigField;
            }
            set {
                this.ipRouteConfigField = value;
            }
        }
    }

    /// <summary>
    /// This is a marker fault type with no extra data.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class  NetworkCopyFault : FileFault {
    }
}
