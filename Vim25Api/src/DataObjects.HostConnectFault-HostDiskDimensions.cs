using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    /// <summary>
    /// Basic connect failure fault.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostConnectFault")]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(MultipleCertificatesVerifyFault))]
    [XmlInclude(typeof(NoHost))]
    [XmlInclude(typeof(NotSupportedHost))]
    [XmlInclude(typeof(TooManyHosts))]
    [XmlInclude(typeof(AlreadyConnected))]
    [XmlInclude(typeof(AlreadyBeingManaged))]
    [XmlInclude(typeof(CannotAddHostWithFTVmAsStandalone))]
    [XmlInclude(typeof(ReadHostResourcePoolTreeFailed))]
    [XmlInclude(typeof(NoPermissionOnHost))]
    [XmlInclude(typeof(SSLDisabledFault))]
    [XmlInclude(typeof(SSLVerifyFault))]
    [XmlInclude(typeof(GatewayConnectFault))]
    [XmlInclude(typeof(CannotAddHostWithFTVmToDifferentCluster))]
    [XmlInclude(typeof(CannotAddHostWithFTVmToNonHACluster))]
    [XmlInclude(typeof(AgentInstallFailed))]
    public class HostConnectFault : VimFault {
    }
    /// <summary>
    /// Connect information for host.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostConnectInfo")]
    [XmlType(Namespace="urn:vim25")]
    public class HostConnectInfo : DynamicData {
        /// <summary>
        /// IsNullable=false means a null reference writes no element at all, never an xsi:nil
        /// element. The same rule holds for every reference-typed member in these contracts.
        /// </summary>
        [XmlElement(ElementName="serverIp", IsNullable=false)]
        [DataMember(Name="serverIp", IsRequired=false)]
        public string serverIp { get; set; }

        [XmlElement(ElementName="inDasCluster")]
        [DataMember(Name="inDasCluster", IsRequired=false)]
        public bool? inDasCluster { get; set; }
        /// <summary>
        /// XmlSerializer calls ShouldSerialize&lt;Property&gt; before writing a property. Returning
        /// false leaves the element out, so a null flag is omitted rather than sent as an empty or
        /// false value.
        /// </summary>
        public bool ShouldSerializeinDasCluster() {
            return this.inDasCluster != null;
        }

        [XmlElement(ElementName="host", IsNullable=false)]
        [DataMember(Name="host", IsRequired=false)]
        public HostListSummary host { get; set; }

        /// <summary>
        /// With XmlElement on an array, each item is written as its own repeated &lt;vm&gt; element
        /// with no wrapping parent. A null array and an empty array both produce no elements, so a
        /// receiver cannot tell them apart.
        /// </summary>
        [XmlElement(ElementName="vm", IsNullable=false)]
        [DataMember(Name="vm", IsRequired=false)]
        public VirtualMachineSummary[] vm { get; set; }

        [XmlElement(ElementName="vimAccountNameRequired")]
        [DataMember(Name="vimAccountNameRequired", IsRequired=false)]
        public bool? vimAccountNameRequired { get; set; }
        /// <summary>
        /// Same omission rule as inDasCluster: only a set value reaches the wire.
        /// </summary>
        public bool ShouldSerializevimAccountNameRequired() {
            return this.vimAccountNameRequired != null;
        }

        [XmlElement(ElementName="clusterSupported")]
        [DataMember(Name="clusterSupported", IsRequired=false)]
        public bool? clusterSupported { get; set; }
        /// <summary>
        /// Leaving this null omits the element, so the receiver sees "not reported" rather than
        /// false.
        /// </summary>
        public bool ShouldSerializeclusterSupported() {
            return this.clusterSupported != null;
        }

        [XmlElement(ElementName="network", IsNullable=false)]
        [DataMember(Name="network", IsRequired=false)]
        public HostConnectInfoNetworkInfo[] network { get; set; }

        [XmlElement(ElementName="datastore", IsNullable=false)]
        [DataMember(Name="datastore", IsRequired=false)]
        public HostDatastoreConnectInfo[] datastore { get; set; }

        [XmlElement(ElementName="license", IsNullable=false)]
        [DataMember(Name="license", IsRequired=false)]
        public HostLicenseConnectInfo license { get; set; }

        [XmlElement(ElementName="capability", IsNullable=false)]
        [DataMember(Name="capability", IsRequired=false)]
        public HostCapability capability { get; set; }
    }
    /// <summary>
    /// Connect Information for network of Connect Specification. (deprecated)
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostConnectInfoNetworkInfo")]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(HostNewNetworkConnectInfo))]
    public class HostConnectInfoNetworkInfo : DynamicData {
        [XmlElement(ElementName="summary", IsNullable=false)]
        [DataMember(Name="summary", IsRequired=false)]
        public NetworkSummary summary { get; set; }
    }
    /// <summary>
    /// This event records when vCenter Agent (vpxa) on host is not responding
    /// to requests. As a result vCenter Server has lost the connection with the host,
    /// and not able to manage the host until the connection has been restored.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostConnectionLostEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class HostConnectionLostEvent : HostEvent {
    }
    /// <summary>
    /// Connect Specification for host.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostConnectSpec")]
    [XmlType(Namespace="urn:vim25")]
    public class HostConnectSpec : DynamicData {
        [XmlElement(ElementName="hostName", IsNullable=false)]
        [DataMember(Name="hostName", IsRequired=false)]
        public string hostName { get; set; }

        /// <summary>
        /// The port is nullable so that leaving it unset omits the element. That is different from
        /// sending port 0.
        /// </summary>
        [XmlElement(ElementName="port")]
        [DataMember(Name="port", IsRequired=false)]
        public int? port { get; set; }
        /// <summary>
        /// Without this method a null port would be written as an xsi:nil element. The method
        /// leaves the element out instead.
        /// </summary>
        public bool ShouldSerializeport() {
            return this.port != null;
        }

        [XmlElement(ElementName="sslThumbprint", IsNullable=false)]
        [DataMember(Name="sslThumbprint", IsRequired=false)]
        public string sslThumbprint { get; set; }

        [XmlElement(ElementName="userName", IsNullable=false)]
        [DataMember(Name="userName", IsRequired=false)]
        public string userName { get; set; }

        [XmlElement(ElementName="password", IsNullable=false)]
        [DataMember(Name="password", IsRequired=false)]
        public string password { get; set; }

        [XmlElement(ElementName="vmFolder", IsNullable=false)]
        [DataMember(Name="vmFolder", IsRequired=false)]
        public ManagedObjectReference vmFolder { get; set; }

        /// <summary>
        /// force is a plain bool, not bool?, and has no ShouldSerialize method. It is therefore
        /// always written, and a spec that never sets it sends false.
        /// </summary>
        [XmlElement(ElementName="force", IsNullable=false)]
        [DataMember(Name="force", IsRequired=false)]
        public bool force { get; set; }

        [XmlElement(ElementName="vimAccountName", IsNullable=false)]
        [DataMember(Name="vimAccountName", IsRequired=false)]
        public string vimAccountName { get; set; }

        [XmlElement(ElementName="vimAccountPassword", IsNullable=false)]
        [DataMember(Name="vimAccountPassword", IsRequired=false)]
        public string vimAccountPassword { get; set; }

        [XmlElement(ElementName="managementIp", IsNullable=false)]
        [DataMember(Name="managementIp", IsRequired=false)]
        public string managementIp { get; set; }

        /// <summary>
        /// The enum is made nullable so that "no lockdown mode requested" can be left out. A
        /// non-nullable enum would always send its default member.
        /// </summary>
        [XmlElement(ElementName="lockdownMode")]
        [DataMember(Name="lockdownMode", IsRequired=false)]
        public HostLockdownMode? lockdownMode { get; set; }
        /// <summary>
        /// A null lockdownMode is omitted, leaving the mode to the receiver.
        /// </summary>
        public bool ShouldSerializelockdownMode() {
            return this.lockdownMode != null;
        }

        [XmlElement(ElementName="hostGateway", IsNullable=false)]
        [DataMember(Name="hostGateway", IsRequired=false)]
        public HostGatewaySpec hostGateway { get; set; }
    }
    /// <summary>
    /// This data object type captures cpuid information at specified,
    /// cpuid level.
    /// Let (n * 0x100000000 + level) represent a value of eax (see cpuid
    /// instruction for more details) on function invocation. Then n
    /// represents value of eax and level represents an input to cpuid
    /// instruction on x86 processors.
    /// For example value of eax on invoking cpuid with input 0x01 (and 0 in ecx register) and value 0x20403 is n and value 0x01 is level.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostCpuIdInfo")]
    [XmlType(Namespace="urn:vim25")]
    public class HostCpuIdInfo : DynamicData {
        /// <summary>
        /// Only the cpuid input level is held here as an int. The register values in eax..edx are
        /// kept as strings exactly as received and are not parsed by this type.
        /// </summary>
        [XmlElement(ElementName="level", IsNullable=false)]
        [DataMember(Name="level", IsRequired=false)]
        public int level { get; set; }

        [XmlElement(ElementName="vendor", IsNullable=false)]
        [DataMember(Name="vendor", IsRequired=false)]
        public string vendor { get; set; }

        /// <summary>
        /// Following the summary's convention, n = 0x20403 with level 0x01 gives 0x20403 *
        /// 0x100000000 + 0x01 = 0x2040300000001. Only level is stored numerically.
        /// </summary>
        [XmlElement(ElementName="eax", IsNullable=false)]
        [DataMember(Name="eax", IsRequired=false)]
        public string eax { get; set; }

        [XmlElement(ElementName="ebx", IsNullable=false)]
        [DataMember(Name="ebx", IsRequired=false)]
        public string ebx { get; set; }

        [XmlElement(ElementName="ecx", IsNullable=false)]
        [DataMember(Name="ecx", IsRequired=false)]
        public string ecx { get; set; }

        [XmlElement(ElementName="edx", IsNullable=false)]
        [DataMember(Name="edx", IsRequired=false)]
        public string edx { get; set; }
    }
    /// <summary>
    /// This managed data object (MO) type captures CPU information like number of
    /// packages, cores, threads, and speed.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostCpuInfo")]
    [XmlType(Namespace="urn:vim25")]
    public class HostCpuInfo : DynamicData {
        /// <summary>
        /// The counts are shorts. A value above 32767 would not fit and would fail when the XML is
        /// read.
        /// </summary>
        [XmlElement(ElementName="numCpuPackages", IsNullable=false)]
        [DataMember(Name="numCpuPackages", IsRequired=false)]
        public short numCpuPackages { get; set; }

        [XmlElement(ElementName="numCpuCores", IsNullable=false)]
        [DataMember(Name="numCpuCores", IsRequired=false)]
        public short numCpuCores { get; set; }

        [XmlElement(ElementName="numCpuThreads", IsNullable=false)]
        [DataMember(Name="numCpuThreads", IsRequired=false)]
        public short numCpuThreads { get; set; }

        /// <summary>
        /// hz is a long because clock rates overflow int. For example, 2.4 GHz is 2400000000, which
        /// is above int.MaxValue (2147483647).
        /// </summary>
        [XmlElement(ElementName="hz", IsNullable=false)]
        [DataMember(Name="hz", IsRequired=false)]
        public long hz { get; set; }
    }
    /// <summary>
    /// This data object type represents information about a physical processor
    /// package (e.g. a processor socket).
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostCpuPackage")]
    [XmlType(Namespace="urn:vim25")]
    public class HostCpuPackage : DynamicData {
        /// <summary>
        /// Package index as a short; the same 32767 ceiling applies.
        /// </summary>
        [XmlElement(ElementName="index", IsNullable=false)]
        [DataMember(Name="index", IsRequired=false)]
        public short index { get; set; }

        [XmlElement(ElementName="vendor", IsNullable=false)]
        [DataMember(Name="vendor", IsRequired=false)]
        public string vendor { get; set; }

        [XmlElement(ElementName="hz", IsNullable=false)]
        [DataMember(Name="hz", IsRequired=false)]
        public long hz { get; set; }

        /// <summary>
        /// Bus frequency is in hertz, like hz, and so also needs the long range.
        /// </summary>
        [XmlElement(ElementName="busHz", IsNullable=false)]
        [DataMember(Name="busHz", IsRequired=false)]
        public long busHz { get; set; }

        [XmlElement(ElementName="description", IsNullable=false)]
        [DataMember(Name="description", IsRequired=false)]
        public string description { get; set; }

        /// <summary>
        /// Each thread id is written as a separate &lt;threadId&gt; element. A null array writes
        /// nothing.
        /// </summary>
        [XmlElement(ElementName="threadId", IsNullable=false)]
        [DataMember(Name="threadId", IsRequired=false)]
        public short[] threadId { get; set; }

        /// <summary>
        /// Repeated &lt;cpuFeature&gt; elements, one per cpuid level captured for this package.
        /// </summary>
        [XmlElement(ElementName="cpuFeature", IsNullable=false)]
        [DataMember(Name="cpuFeature", IsRequired=false)]
        public HostCpuIdInfo[] cpuFeature { get; set; }
    }
    /// <summary>
    /// This data object type provides host's CPU power management information.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostCpuPowerManagementInfo")]
    [XmlType(Namespace="urn:vim25")]
    public class HostCpuPowerManagementInfo : DynamicData {
        [XmlElement(ElementName="currentPolicy", IsNullable=false)]
        [DataMember(Name="currentPolicy", IsRequired=false)]
        public string currentPolicy { get; set; }

        [XmlElement(ElementName="hardwareSupport", IsNullable=false)]
        [DataMember(Name="hardwareSupport", IsRequired=false)]
        public string hardwareSupport { get; set; }
    }
    /// <summary>
    /// This event records when EvteTo HA has been disabled on the host cluster.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDasDisabledEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDasDisabledEvent : HostEvent {
    }
    /// <summary>
    /// This event records when EvteTo HA is being disabled on the host cluster.
    /// For problem
    /// event see HostDasDisabledEvent.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDasDisablingEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDasDisablingEvent : HostEvent {
    }
    /// <summary>
    /// This event records when EvteTo HA has been enabled on the host cluster.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDasEnabledEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDasEnabledEvent : HostEvent {
    }
    /// <summary>
    /// This event records when EvteTo HA is being enabled on the host cluster.
    /// For problem
    /// event see HostDasEnabledEvent.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDasEnablingEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDasEnablingEvent : HostEvent {
    }
    /// <summary>
    /// This event is issued whenever EvteTo HA detects an error on a host.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDasErrorEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDasErrorEvent : HostEvent {
        /// <summary>
        /// Both strings are optional. When null they are omitted.
        /// </summary>
        [XmlElement(ElementName="message", IsNullable=false)]
        [DataMember(Name="message", IsRequired=false)]
        public string message { get; set; }

        [XmlElement(ElementName="reason", IsNullable=false)]
        [DataMember(Name="reason", IsRequired=false)]
        public string reason { get; set; }
    }
    /// <summary>
    /// Base class for EvteTo HA events.
    ///
    /// Events that derive from this class are always logged as warning
    /// events.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDasEvent")]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(HostPrimaryAgentNotShortNameEvent))]
    [XmlInclude(typeof(HostNotInClusterEvent))]
    [XmlInclude(typeof(HostIsolationIpPingFailedEvent))]
    [XmlInclude(typeof(HostShortNameInconsistentEvent))]
    [XmlInclude(typeof(HostNoRedundantManagementNetworkEvent))]
    [XmlInclude(typeof(HostNoAvailableNetworksEvent))]
    [XmlInclude(typeof(HostExtraNetworksEvent))]
    [XmlInclude(typeof(HostNoHAEnabledPortGroupsEvent))]
    [XmlInclude(typeof(HostMissingNetworksEvent))]
    public class HostDasEvent : HostEvent {
    }
    /// <summary>
    /// This event records a non-problem with EvteTo HA status on the host cluster.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDasOkEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDasOkEvent : HostEvent {
    }
    /// <summary>
    /// All-inclusive results of the datastore browser's search for directories that contain particular
    /// files.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDatastoreBrowserSearchResults")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDatastoreBrowserSearchResults : DynamicData {

        /// <summary>
        /// Unlike most types here, this one and the next use explicit backing fields. The accessors
        /// add no logic, so they behave the same as auto-properties on the wire.
        /// </summary>
        private ManagedObjectReference datastoreField;

        [XmlElement(ElementName="datastore", IsNullable=false)]
        [DataMember(Name="datastore", IsRequired=false)]
        public ManagedObjectReference datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }

        private string folderPathField;

        [XmlElement(ElementName="folderPath", IsNullable=false)]
        [DataMember(Name="folderPath", IsRequired=false)]
        public string folderPath {
            get {
                return this.folderPathField;
            }
            set {
                this.folderPathField = value;
            }
        }

        private FileInfo[] fileField;

        [XmlElement(ElementName="file", IsNullable=false)]
        [DataMember(Name="file", IsRequired=false)]
        public FileInfo[] file {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
    }
    /// <summary>
    /// This data object type specifies criteria for datastore browser searches.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDatastoreBrowserSearchSpec")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDatastoreBrowserSearchSpec : DynamicData {

        private FileQuery[] queryField;

        /// <summary>
        /// details is a reference type with IsNullable=false, so leaving it null omits it from the
        /// request.
        /// </summary>
        private FileQueryFlags detailsField;

        /// <summary>
        /// A null backing field, not false, is what lets ShouldSerializesearchCaseInsensitive drop
        /// the element.
        /// </summary>
        private bool? searchCaseInsensitiveField;

        /// <summary>
        /// Each pattern becomes its own &lt;matchPattern&gt; element, in array order.
        /// </summary>
        private string[] matchPatternField;

        private bool? sortFoldersFirstField;

        [XmlElement(ElementName="query", IsNullable=false)]
        [DataMember(Name="query", IsRequired=false)]
        public FileQuery[] query {
            get {
                return this.queryField;
            }
            set {
                this.queryField = value;
            }
        }

        [XmlElement(ElementName="details", IsNullable=false)]
        [DataMember(Name="details", IsRequired=false)]
        public FileQueryFlags details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }

        [XmlElement(ElementName="searchCaseInsensitive")]
        [DataMember(Name="searchCaseInsensitive", IsRequired=false)]
        public bool? searchCaseInsensitive {
            get {
                return this.searchCaseInsensitiveField;
            }
            set {
                this.searchCaseInsensitiveField = value;
            }
        }
        /// <summary>
        /// The element is written only when the caller set a value; otherwise the receiver's
        /// default applies.
        /// </summary>
        public bool ShouldSerializesearchCaseInsensitive() {
            return this.searchCaseInsensitive != null;
        }

        [XmlElement(ElementName="matchPattern", IsNullable=false)]
        [DataMember(Name="matchPattern", IsRequired=false)]
        public string[] matchPattern {
            get {
                return this.matchPatternField;
            }
            set {
                this.matchPatternField = value;
            }
        }

        [XmlElement(ElementName="sortFoldersFirst")]
        [DataMember(Name="sortFoldersFirst", IsRequired=false)]
        public bool? sortFoldersFirst {
            get {
                return this.sortFoldersFirstField;
            }
            set {
                this.sortFoldersFirstField = value;
            }
        }
        /// <summary>
        /// Same rule as searchCaseInsensitive: null omits the element.
        /// </summary>
        public bool ShouldSerializesortFoldersFirst() {
            return this.sortFoldersFirst != null;
        }
    }
    /// <summary>
    /// This is mo base for connection object for datastore on host.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDatastoreConnectInfo")]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(HostDatastoreExistsConnectInfo))]
    [XmlInclude(typeof(HostDatastoreNameConflictConnectInfo))]
    public class HostDatastoreConnectInfo : DynamicData {
        [XmlElement(ElementName="summary", IsNullable=false)]
        [DataMember(Name="summary", IsRequired=false)]
        public DatastoreSummary summary { get; set; }
    }
    /// <summary>
    /// This class extends DatastoreConnectInfo that conveys that the datastore on the host for which connection info is provided exists in vc.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDatastoreExistsConnectInfo")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDatastoreExistsConnectInfo : HostDatastoreConnectInfo {
        /// <summary>
        /// Both this subclass and HostDatastoreNameConflictConnectInfo declare newDatastoreName
        /// separately. They are distinguished on the wire by their xsi:type, which the XmlInclude
        /// on the base type allows.
        /// </summary>
        [XmlElement(ElementName="newDatastoreName", IsNullable=false)]
        [DataMember(Name="newDatastoreName", IsRequired=false)]
        public string newDatastoreName { get; set; }
    }
    /// <summary>
    /// This class extends DatastoreConnectInfo that conveys that the datastore on the host for which connection info is provided has
    /// a name conflict with another datastore that exists in vc.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDatastoreNameConflictConnectInfo")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDatastoreNameConflictConnectInfo : HostDatastoreConnectInfo {
        [XmlElement(ElementName="newDatastoreName", IsNullable=false)]
        [DataMember(Name="newDatastoreName", IsRequired=false)]
        public string newDatastoreName { get; set; }
    }
    /// <summary>
    /// Capabilities of and restrictions on the datastore system.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDatastoreSystemCapabilities")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDatastoreSystemCapabilities : DynamicData {
        /// <summary>
        /// The three plain bools are always written. A value that was never set goes out as false.
        /// </summary>
        [XmlElement(ElementName="nfsMountCreationRequired", IsNullable=false)]
        [DataMember(Name="nfsMountCreationRequired", IsRequired=false)]
        public bool nfsMountCreationRequired { get; set; }

        [XmlElement(ElementName="nfsMountCreationSupported", IsNullable=false)]
        [DataMember(Name="nfsMountCreationSupported", IsRequired=false)]
        public bool nfsMountCreationSupported { get; set; }

        [XmlElement(ElementName="localDatastoreSupported", IsNullable=false)]
        [DataMember(Name="localDatastoreSupported", IsRequired=false)]
        public bool localDatastoreSupported { get; set; }

        /// <summary>
        /// Only this capability is nullable, so it is the only one that can be left out when
        /// unknown.
        /// </summary>
        [XmlElement(ElementName="vmfsExtentExpansionSupported")]
        [DataMember(Name="vmfsExtentExpansionSupported", IsRequired=false)]
        public bool? vmfsExtentExpansionSupported { get; set; }
        /// <summary>
        /// A null value omits the element instead of reporting false.
        /// </summary>
        public bool ShouldSerializevmfsExtentExpansionSupported() {
            return this.vmfsExtentExpansionSupported != null;
        }
    }
    /// <summary>
    /// Result of a datastore operation.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDatastoreSystemDatastoreResult")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDatastoreSystemDatastoreResult : DynamicData {
        [XmlElement(ElementName="key", IsNullable=false)]
        [DataMember(Name="key", IsRequired=false)]
        public ManagedObjectReference key { get; set; }

        /// <summary>
        /// Carries a fault for key when the operation failed on that datastore. It is omitted when
        /// null.
        /// </summary>
        [XmlElement(ElementName="fault", IsNullable=false)]
        [DataMember(Name="fault", IsRequired=false)]
        public LocalizedMethodFault fault { get; set; }
    }
    /// <summary>
    /// This data object type encapsulates the specification to be used when creating a new Virtual Volumes datastore on a host..
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDatastoreSystemVvolDatastoreSpec")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDatastoreSystemVvolDatastoreSpec : DynamicData {
        [XmlElement(ElementName="name", IsNullable=false)]
        [DataMember(Name="name", IsRequired=false)]
        public string name { get; set; }

        [XmlElement(ElementName="scId", IsNullable=false)]
        [DataMember(Name="scId", IsRequired=false)]
        public string scId { get; set; }
    }
    /// <summary>
    /// Encapsulates data related to date and time setting on host.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDateTimeConfig")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDateTimeConfig : DynamicData {
        [XmlElement(ElementName="timeZone", IsNullable=false)]
        [DataMember(Name="timeZone", IsRequired=false)]
        public string timeZone { get; set; }

        [XmlElement(ElementName="ntpConfig", IsNullable=false)]
        [DataMember(Name="ntpConfig", IsRequired=false)]
        public HostNtpConfig ntpConfig { get; set; }
    }
    /// <summary>
    /// Encapsulates data related to date and time setting on host.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDateTimeInfo")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDateTimeInfo : DynamicData {
        /// <summary>
        /// Here timeZone is a structured type, whereas HostDateTimeConfig.timeZone is a plain
        /// string. The two are not interchangeable.
        /// </summary>
        [XmlElement(ElementName="timeZone", IsNullable=false)]
        [DataMember(Name="timeZone", IsRequired=false)]
        public HostDateTimeSystemTimeZone timeZone { get; set; }

        [XmlElement(ElementName="systemClockProtocol", IsNullable=false)]
        [DataMember(Name="systemClockProtocol", IsRequired=false)]
        public string systemClockProtocol { get; set; }

        [XmlElement(ElementName="ntpConfig", IsNullable=false)]
        [DataMember(Name="ntpConfig", IsRequired=false)]
        public HostNtpConfig ntpConfig { get; set; }
    }
    /// <summary>
    /// System time zone in use by host.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDateTimeSystemTimeZone")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDateTimeSystemTimeZone : DynamicData {
        [XmlElement(ElementName="key", IsNullable=false)]
        [DataMember(Name="key", IsRequired=false)]
        public string key { get; set; }

        [XmlElement(ElementName="name", IsNullable=false)]
        [DataMember(Name="name", IsRequired=false)]
        public string name { get; set; }

        [XmlElement(ElementName="description", IsNullable=false)]
        [DataMember(Name="description", IsRequired=false)]
        public string description { get; set; }

        /// <summary>
        /// gmtOffset is a plain int, so it is always written. A zone that was never set reads as 0.
        /// </summary>
        [XmlElement(ElementName="gmtOffset", IsNullable=false)]
        [DataMember(Name="gmtOffset", IsRequired=false)]
        public int gmtOffset { get; set; }
    }
    /// <summary>
    /// Host deployment information.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDeploymentInfo")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDeploymentInfo : DynamicData {
        [XmlElement(ElementName="bootedFromStatelessCache")]
        [DataMember(Name="bootedFromStatelessCache", IsRequired=false)]
        public bool? bootedFromStatelessCache { get; set; }
        /// <summary>
        /// Null omits the element, keeping "unknown" distinct from false.
        /// </summary>
        public bool ShouldSerializebootedFromStatelessCache() {
            return this.bootedFromStatelessCache != null;
        }
    }
    /// <summary>
    /// Minimum required information for identifying a host device.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDevice")]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(ScsiLun))]
    public class HostDevice : DynamicData {
        [XmlElement(ElementName="deviceName", IsNullable=false)]
        [DataMember(Name="deviceName", IsRequired=false)]
        public string deviceName { get; set; }

        [XmlElement(ElementName="deviceType", IsNullable=false)]
        [DataMember(Name="deviceType", IsRequired=false)]
        public string deviceType { get; set; }
    }
    /// <summary>
    /// DHCP Service on a host (beta).
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDhcpService")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDhcpService : DynamicData {
        [XmlElement(ElementName="key", IsNullable=false)]
        [DataMember(Name="key", IsRequired=false)]
        public string key { get; set; }

        [XmlElement(ElementName="spec", IsNullable=false)]
        [DataMember(Name="spec", IsRequired=false)]
        public HostDhcpServiceSpec spec { get; set; }
    }
    /// <summary>
    /// This data object type provides configuration when changes are made to the service.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDhcpServiceConfig")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDhcpServiceConfig : DynamicData {
        [XmlElement(ElementName="changeOperation", IsNullable=false)]
        [DataMember(Name="changeOperation", IsRequired=false)]
        public string changeOperation { get; set; }

        [XmlElement(ElementName="key", IsNullable=false)]
        [DataMember(Name="key", IsRequired=false)]
        public string key { get; set; }

        [XmlElement(ElementName="spec", IsNullable=false)]
        [DataMember(Name="spec", IsRequired=false)]
        public HostDhcpServiceSpec spec { get; set; }
    }
    /// <summary>
    /// Information about a DHCP service (beta).
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDhcpServiceSpec")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDhcpServiceSpec : DynamicData {
        [XmlElement(ElementName="virtualSwitch", IsNullable=false)]
        [DataMember(Name="virtualSwitch", IsRequired=false)]
        public string virtualSwitch { get; set; }

        /// <summary>
        /// The lease durations and unlimitedLease are non-nullable. They are always written, with 0
        /// or false if left unset.
        /// </summary>
        [XmlElement(ElementName="defaultLeaseDuration", IsNullable=false)]
        [DataMember(Name="defaultLeaseDuration", IsRequired=false)]
        public int defaultLeaseDuration { get; set; }

        [XmlElement(ElementName="leaseBeginIp", IsNullable=false)]
        [DataMember(Name="leaseBeginIp", IsRequired=false)]
        public string leaseBeginIp { get; set; }

        [XmlElement(ElementName="leaseEndIp", IsNullable=false)]
        [DataMember(Name="leaseEndIp", IsRequired=false)]
        public string leaseEndIp { get; set; }

        [XmlElement(ElementName="maxLeaseDuration", IsNullable=false)]
        [DataMember(Name="maxLeaseDuration", IsRequired=false)]
        public int maxLeaseDuration { get; set; }

        [XmlElement(ElementName="unlimitedLease", IsNullable=false)]
        [DataMember(Name="unlimitedLease", IsRequired=false)]
        public bool unlimitedLease { get; set; }

        [XmlElement(ElementName="ipSubnetAddr", IsNullable=false)]
        [DataMember(Name="ipSubnetAddr", IsRequired=false)]
        public string ipSubnetAddr { get; set; }

        [XmlElement(ElementName="ipSubnetMask", IsNullable=false)]
        [DataMember(Name="ipSubnetMask", IsRequired=false)]
        public string ipSubnetMask { get; set; }
    }
    /// <summary>
    /// The HostDiagnosticPartition data object type provides information about a
    /// diagnostic partitions.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDiagnosticPartition")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDiagnosticPartition : DynamicData {
        [XmlElement(ElementName="storageType", IsNullable=false)]
        [DataMember(Name="storageType", IsRequired=false)]
        public string storageType { get; set; }

        [XmlElement(ElementName="diagnosticType", IsNullable=false)]
        [DataMember(Name="diagnosticType", IsRequired=false)]
        public string diagnosticType { get; set; }

        /// <summary>
        /// slots is always written, with 0 if unset.
        /// </summary>
        [XmlElement(ElementName="slots", IsNullable=false)]
        [DataMember(Name="slots", IsRequired=false)]
        public int slots { get; set; }

        [XmlElement(ElementName="id", IsNullable=false)]
        [DataMember(Name="id", IsRequired=false)]
        public HostScsiDiskPartition id { get; set; }
    }
    /// <summary>
    /// The HostDiagnosticPartitionCreateDescription data object type provides information required to create a
    /// diagnostic partition.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDiagnosticPartitionCreateDescription")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDiagnosticPartitionCreateDescription : DynamicData {
        [XmlElement(ElementName="layout", IsNullable=false)]
        [DataMember(Name="layout", IsRequired=false)]
        public HostDiskPartitionLayout layout { get; set; }

        [XmlElement(ElementName="diskUuid", IsNullable=false)]
        [DataMember(Name="diskUuid", IsRequired=false)]
        public string diskUuid { get; set; }

        [XmlElement(ElementName="spec", IsNullable=false)]
        [DataMember(Name="spec", IsRequired=false)]
        public HostDiagnosticPartitionCreateSpec spec { get; set; }
    }
    /// <summary>
    /// The HostDiagnosticPartitionCreateOption data object type provides information
    /// regarding which disks can be used to create a diagnostic partition.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDiagnosticPartitionCreateOption")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDiagnosticPartitionCreateOption : DynamicData {
        [XmlElement(ElementName="storageType", IsNullable=false)]
        [DataMember(Name="storageType", IsRequired=false)]
        public string storageType { get; set; }

        [XmlElement(ElementName="diagnosticType", IsNullable=false)]
        [DataMember(Name="diagnosticType", IsRequired=false)]
        public string diagnosticType { get; set; }

        [XmlElement(ElementName="disk", IsNullable=false)]
        [DataMember(Name="disk", IsRequired=false)]
        public HostScsiDisk disk { get; set; }
    }
    /// <summary>
    /// The HostDiagnosticPartitionCreateSpec data object type provides information required to create a
    /// diagnostic partition.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDiagnosticPartitionCreateSpec")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDiagnosticPartitionCreateSpec : DynamicData {
        [XmlElement(ElementName="storageType", IsNullable=false)]
        [DataMember(Name="storageType", IsRequired=false)]
        public string storageType { get; set; }

        [XmlElement(ElementName="diagnosticType", IsNullable=false)]
        [DataMember(Name="diagnosticType", IsRequired=false)]
        public string diagnosticType { get; set; }

        [XmlElement(ElementName="id", IsNullable=false)]
        [DataMember(Name="id", IsRequired=false)]
        public HostScsiDiskPartition id { get; set; }

        [XmlElement(ElementName="partition", IsNullable=false)]
        [DataMember(Name="partition", IsRequired=false)]
        public HostDiskPartitionSpec partition { get; set; }

        [XmlElement(ElementName="active")]
        [DataMember(Name="active", IsRequired=false)]
        public bool? active { get; set; }
        /// <summary>
        /// A null active omits the element instead of sending false.
        /// </summary>
        public bool ShouldSerializeactive() {
            return this.active != null;
        }
    }
    /// <summary>
    /// This is the base class for host integrity information which is used to
    /// represent information which should be validated with its signature.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDigestInfo")]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(HostTpmDigestInfo))]
    public class HostDigestInfo : DynamicData {
        [XmlElement(ElementName="digestMethod", IsNullable=false)]
        [DataMember(Name="digestMethod", IsRequired=false)]
        public string digestMethod { get; set; }

        /// <summary>
        /// digestValue is sbyte[], not byte[]. Because of this, XmlSerializer writes each value as
        /// its own &lt;digestValue&gt; element instead of one base64 string.
        /// </summary>
        [XmlElement(ElementName="digestValue", IsNullable=false)]
        [DataMember(Name="digestValue", IsRequired=false)]
        public sbyte[] digestValue { get; set; }

        [XmlElement(ElementName="objectName", IsNullable=false)]
        [DataMember(Name="objectName", IsRequired=false)]
        public string objectName { get; set; }
    }
    /// <summary>
    /// This data object type captures information about a directory store
    /// that provides administration of host's authentication service.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDirectoryStoreInfo")]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(HostActiveDirectoryInfo))]
    public class HostDirectoryStoreInfo : HostAuthenticationStoreInfo {
    }
    /// <summary>
    /// This event records the disconnection of host from current EvteTo Virtual Center Server.
    /// The client has requested the host to disconnect from Virtual Center, or
    /// Virtual Center initiated the disconnect due to error.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDisconnectedEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDisconnectedEvent : HostEvent {
        [XmlElement(ElementName="reason", IsNullable=false)]
        [DataMember(Name="reason", IsRequired=false)]
        public string reason { get; set; }
    }
    /// <summary>
    /// Result of a configuration operation on a disk.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDiskConfigurationResult")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDiskConfigurationResult : DynamicData {
        [XmlElement(ElementName="devicePath", IsNullable=false)]
        [DataMember(Name="devicePath", IsRequired=false)]
        public string devicePath { get; set; }

        /// <summary>
        /// success is nullable and omitted when unset. A caller should not treat its absence as
        /// failure without also checking fault.
        /// </summary>
        [XmlElement(ElementName="success")]
        [DataMember(Name="success", IsRequired=false)]
        public bool? success { get; set; }
        /// <summary>
        /// Only a set value is written.
        /// </summary>
        public bool ShouldSerializesuccess() {
            return this.success != null;
        }

        /// <summary>
        /// Omitted when null, as with the other reference members.
        /// </summary>
        [XmlElement(ElementName="fault", IsNullable=false)]
        [DataMember(Name="fault", IsRequired=false)]
        public LocalizedMethodFault fault { get; set; }
    }
    /// <summary>
    /// Disk dimensions
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [Serializable]
    [DataContract(Name="HostDiskDimensions")]
    [XmlType(Namespace="urn:vim25")]
    public class HostDiskDimensions : DynamicData {
    }
}
