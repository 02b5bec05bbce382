namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationIdentification : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string joinWorkgroup { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string joinDomain { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string domainAdmin { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationPassword domainAdminPassword { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(CustomizationLinuxPrep))]
    [XmlIncludeAttribute(typeof(CustomizationSysprep))]
    [XmlIncludeAttribute(typeof(CustomizationSysprepText))]
    public class CustomizationIdentitySettings : DynamicData {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(CustomizationCustomIpGenerator))]
    [XmlIncludeAttribute(typeof(CustomizationDhcpIpGenerator))]
    [XmlIncludeAttribute(typeof(CustomizationFixedIp))]
    [XmlIncludeAttribute(typeof(CustomizationUnknownIpGenerator))]
    public class CustomizationIpGenerator : DynamicData {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationIPSettings : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationIpGenerator ip { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string subnetMask { get; set; }
        
        /// <summary>
        /// XmlElement on an array emits one repeated gateway element per entry with no wrapper
        /// element; a null or empty array writes nothing.
        /// </summary>
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string[] gateway { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationIPSettingsIpV6AddressSpec ipV6Spec { get; set; }
        
        /// <summary>
        /// Serialized as repeated dnsServerList elements, in array order.
        /// </summary>
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string[] dnsServerList { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string dnsDomain { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string primaryWINS { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string secondaryWINS { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationNetBIOSMode? netBIOS { get; set; }
        
        /// <summary>
        /// XmlSerializer calls this by name pattern (ShouldSerialize + property name) to decide
        /// whether to write the element; when netBIOS is null the element is omitted instead of
        /// being emitted empty. Renaming the property without renaming this method silently breaks
        /// that pairing.
        /// </summary>
        public bool ShouldSerializenetBIOS() {
            return this.netBIOS.HasValue;
        }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationIPSettingsIpV6AddressSpec : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationIpV6Generator[] ip { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string[] gateway { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(CustomizationAutoIpV6Generator))]
    [XmlIncludeAttribute(typeof(CustomizationCustomIpV6Generator))]
    [XmlIncludeAttribute(typeof(CustomizationDhcpIpV6Generator))]
    [XmlIncludeAttribute(typeof(CustomizationFixedIpV6))]
    [XmlIncludeAttribute(typeof(CustomizationStatelessIpV6Generator))]
    [XmlIncludeAttribute(typeof(CustomizationUnknownIpV6Generator))]
    public class CustomizationIpV6Generator : DynamicData {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationLicenseFilePrintData : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationLicenseDataMode autoMode { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public int? autoUsers { get; set; }
        
        /// <summary>
        /// Omits autoUsers from the XML when it has no value. An explicit 0 still has a value and
        /// is written as an element, so only null means "not specified" on the wire.
        /// </summary>
        public bool ShouldSerializeautoUsers() {
            return this.autoUsers.HasValue;
        }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationLinuxIdentityFailed : CustomizationFailed {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationLinuxOptions : CustomizationOptions {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationLinuxPrep : CustomizationIdentitySettings {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationName hostName { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string domain { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string timeZone { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public bool? hwClockUTC { get; set; }
        
        /// <summary>
        /// Same ShouldSerialize pattern: a null hwClockUTC produces no element, while false is
        /// written out. Callers who want the server default must leave it null rather than set
        /// false.
        /// </summary>
        public bool ShouldSerializehwClockUTC() {
            return this.hwClockUTC.HasValue;
        }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string scriptText { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(CustomizationFixedName))]
    [XmlIncludeAttribute(typeof(CustomizationPrefixName))]
    [XmlIncludeAttribute(typeof(CustomizationUnknownName))]
    [XmlIncludeAttribute(typeof(CustomizationVirtualMachineName))]
    [XmlIncludeAttribute(typeof(CustomizationCustomName))]
    public class CustomizationName : DynamicData {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationNetworkSetupFailed : CustomizationFailed {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(CustomizationLinuxOptions))]
    [XmlIncludeAttribute(typeof(CustomizationWinOptions))]
    public class CustomizationOptions : DynamicData {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationPassword : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string value { get; set; }
        
        /// <summary>
        /// A plain bool, so plainText is always serialized; left unset it is sent as false
        /// alongside value.
        /// </summary>
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public bool plainText { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationPending : CustomizationFault {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationPrefixName : CustomizationName {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string @base { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationSpec : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationOptions options { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationIdentitySettings identity { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationGlobalIPSettings globalIPSettings { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationAdapterMapping[] nicSettingMap { get; set; }
        
        /// <summary>
        /// sbyte[] rather than byte[]: XmlSerializer treats sbyte[] as a list of numeric elements,
        /// not as base64 binary, so converting from byte data needs a per-element signed cast.
        /// </summary>
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public sbyte[] encryptionKey { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationSpecInfo : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string name { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string description { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string type { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string changeVersion { get; set; }
        
        /// <summary>
        /// Nullable so that an absent element deserializes to null, which the matching
        /// ShouldSerialize method below keeps on the way out.
        /// </summary>
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public System.DateTime? lastUpdateTime { get; set; }
        
        /// <summary>
        /// Leaves lastUpdateTime out of the XML when null; a DateTime with a value is always
        /// written, even DateTime.MinValue.
        /// </summary>
        public bool ShouldSerializelastUpdateTime() {
            return this.lastUpdateTime.HasValue;
        }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationSpecItem : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationSpecInfo info { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationSpec spec { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationStartedEvent : CustomizationEvent {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationStatelessIpV6Generator : CustomizationIpV6Generator {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationSucceeded : CustomizationEvent {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationSysprep : CustomizationIdentitySettings {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationGuiUnattended guiUnattended { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationUserData userData { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationGuiRunOnce guiRunOnce { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationIdentification identification { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationLicenseFilePrintData licenseFilePrintData { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationSysprepFailed : CustomizationFailed {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string sysprepVersion { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string systemVersion { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationSysprepText : CustomizationIdentitySettings {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string value { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationUnknownFailure : CustomizationFailed {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationUnknownIpGenerator : CustomizationIpGenerator {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationUnknownIpV6Generator : CustomizationIpV6Generator {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationUnknownName : CustomizationName {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationUserData : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string fullName { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string orgName { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationName computerName { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string productId { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationVirtualMachineName : CustomizationName {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationWinOptions : CustomizationOptions {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public bool changeSID { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public bool deleteAccounts { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public CustomizationSysprepRebootOption? reboot { get; set; }
        
        /// <summary>
        /// Omits reboot when null so no enum element is sent. changeSID and deleteAccounts are
        /// plain bools with no such method, so they are always serialized, false included.
        /// </summary>
        public bool ShouldSerializereboot() {
            return this.reboot.HasValue;
        }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(MonthlyTaskScheduler))]
    [XmlIncludeAttribute(typeof(WeeklyTaskScheduler))]
    public class DailyTaskScheduler : HourlyTaskScheduler {
        /// <summary>
        /// Always written; an unset hour goes out as 0.
        /// </summary>
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public int hour { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DasAdmissionControlDisabledEvent : ClusterEvent {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DasAdmissionControlEnabledEvent : ClusterEvent {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DasAgentFoundEvent : ClusterEvent {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DasAgentUnavailableEvent : ClusterEvent {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DasClusterIsolatedEvent : ClusterEvent {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DasConfigFault : VimFault {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string reason { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string output { get; set; }
        
        /// <summary>
        /// The @ prefix escapes the keyword; the element name is event, one per entry in the array.
        /// </summary>
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public Event[] @event { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DasDisabledEvent : ClusterEvent {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DasEnabledEvent : ClusterEvent {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DasHeartbeatDatastoreInfo : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public ManagedObjectReference datastore { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public ManagedObjectReference[] hosts { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DasHostFailedEvent : ClusterEvent {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostEventArgument failedHost { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DasHostIsolatedEvent : ClusterEvent {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostEventArgument isolatedHost { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DatabaseError : RuntimeFault {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DatabaseSizeEstimate : DynamicData {
        /// <summary>
        /// A non-nullable long, so it is always present in the output, 0 when unset.
        /// </summary>
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public long size { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DatabaseSizeParam : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public InventoryDescription inventoryDesc { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public PerformanceStatisticsDescription perfStatsDesc { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DatacenterBasicConnectInfo : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string hostname { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public LocalizedMethodFault error { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string serverIp { get; set; }
        
        /// <summary>
        /// Nullable, so that a missing element can be told apart from a count of zero.
        /// </summary>
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public int? numVm { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public int? numPoweredOnVm { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public AboutInfo hostProductInfo { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string hardwareVendor { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string hardwareModel { get; set; }
        
        /// <summary>
        /// Paired with numVm by name; the serializer skips the element when the count is null, so a
        /// reported count of 0 is distinguishable from an absent one.
        /// </summary>
        public bool ShouldSerializenumVm() {
            return this.numVm.HasValue;
        }
        
        /// <summary>
        /// Paired with numPoweredOnVm; the element is omitted only when the value is null.
        /// </summary>
        public bool ShouldSerializenumPoweredOnVm() {
            return this.numPoweredOnVm.HasValue;
        }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DatacenterConfigInfo : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string defaultHardwareVersionKey { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DatacenterConfigSpec : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string defaultHardwareVersionKey { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DatacenterCreatedEvent : DatacenterEvent {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public FolderEventArgument parent { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(DatacenterCreatedEvent))]
    [XmlIncludeAttribute(typeof(DatacenterRenamedEvent))]
    public class DatacenterEvent : Event {
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DatacenterEventArgument : EntityEventArgument {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public ManagedObjectReference datacenter { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DatacenterMismatch : MigrationFault {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public DatacenterMismatchArgument[] invalidArgument { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public ManagedObjectReference expectedDatacenter { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DatacenterMismatchArgument : DynamicData {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public ManagedObjectReference entity { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public ManagedObjectReference inputDatacenter { get; set; }
    }

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class DatacenterRenamedEvent : DatacenterEvent {
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string oldName { get; set; }
        
        [XmlElementAttribute()]
        [DataMemberAttribute()]
        public string newName { get; set; }
    }
}
