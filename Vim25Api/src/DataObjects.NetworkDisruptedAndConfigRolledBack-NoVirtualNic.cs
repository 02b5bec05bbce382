namespace Vim25Api {
    /// <summary>
    /// Fault and event types in this file map to the urn:vim25 XML namespace through XmlType.
    /// Changing the namespace or a class name changes the xsi:type names on the wire and breaks
    /// matching with the server.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NetworkDisruptedAndConfigRolledBack : VimFault {
        
        private string hostField;
        
        /// <summary>
        /// XmlElement with no name uses the property name as written, so the lower-case member
        /// names are part of the wire format.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NetworkEventArgument : EntityEventArgument {
        
        private ManagedObjectReference networkField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NetworkInaccessible : NasConfigFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NetworkPolicyProfile : ApplyProfile {
    }
    
    /// <summary>
    /// Every array member below uses a named XmlElement with no wrapper, so items appear as
    /// repeated elements of that name directly under the profile. Null arrays are omitted on write,
    /// and an absent group reads back as null, never as an empty array.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NetworkProfile : ApplyProfile {
        
        private VirtualSwitchProfile[] vswitchField;
        
        private VmPortGroupProfile[] vmPortGroupField;
        
        private HostPortGroupProfile[] hostPortGroupField;
        
        private ServiceConsolePortGroupProfile[] serviceConsolePortGroupField;
        
        private NetworkProfileDnsConfigProfile dnsConfigField;
        
        /// <summary>
        /// ipRouteConfig and consoleIpRouteConfig share the IpRouteProfile type and are told apart
        /// only by element name.
        /// </summary>
        private IpRouteProfile ipRouteConfigField;
        
        private IpRouteProfile consoleIpRouteConfigField;
        
        private PhysicalNicProfile[] pnicField;
        
        private DvsProfile[] dvswitchField;
        
        private DvsServiceConsoleVNicProfile[] dvsServiceConsoleNicField;
        
        private DvsHostVNicProfile[] dvsHostNicField;
        
        private NsxHostVNicProfile[] nsxHostNicField;
        
        private NetStackInstanceProfile[] netStackInstanceField;
        
        private OpaqueSwitchProfile opaqueSwitchField;
        
        [System.Xml.Serialization.XmlElementAttribute("vswitch")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualSwitchProfile[] vswitch {
            get {
                return this.vswitchField;
            }
            set {
                this.vswitchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vmPortGroup")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VmPortGroupProfile[] vmPortGroup {
            get {
                return this.vmPortGroupField;
            }
            set {
                this.vmPortGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hostPortGroup")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostPortGroupProfile[] hostPortGroup {
            get {
                return this.hostPortGroupField;
            }
            set {
                this.hostPortGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("serviceConsolePortGroup")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceConsolePortGroupProfile[] serviceConsolePortGroup {
            get {
                return this.serviceConsolePortGroupField;
            }
            set {
                this.serviceConsolePortGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NetworkProfileDnsConfigProfile dnsConfig {
            get {
                return this.dnsConfigField;
            }
            set {
                this.dnsConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IpRouteProfile ipRouteConfig {
            get {
                return this.ipRouteConfigField;
            }
            set {
                this.ipRouteConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IpRouteProfile consoleIpRouteConfig {
            get {
                return this.consoleIpRouteConfigField;
            }
            set {
                this.consoleIpRouteConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pnic")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalNicProfile[] pnic {
            get {
                return this.pnicField;
            }
            set {
                this.pnicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dvswitch")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DvsProfile[] dvswitch {
            get {
                return this.dvswitchField;
            }
            set {
                this.dvswitchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dvsServiceConsoleNic")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DvsServiceConsoleVNicProfile[] dvsServiceConsoleNic {
            get {
                return this.dvsServiceConsoleNicField;
            }
            set {
                this.dvsServiceConsoleNicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dvsHostNic")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DvsHostVNicProfile[] dvsHostNic {
            get {
                return this.dvsHostNicField;
            }
            set {
                this.dvsHostNicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsxHostNic")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NsxHostVNicProfile[] nsxHostNic {
            get {
                return this.nsxHostNicField;
            }
            set {
                this.nsxHostNicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("netStackInstance")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NetStackInstanceProfile[] netStackInstance {
            get {
                return this.netStackInstanceField;
            }
            set {
                this.netStackInstanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OpaqueSwitchProfile opaqueSwitch {
            get {
                return this.opaqueSwitchField;
            }
            set {
                this.opaqueSwitchField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NetworkProfileDnsConfigProfile : ApplyProfile {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NetworkRollbackEvent : Event {
        
        /// <summary>
        /// methodName and transactionId are kept as plain strings exactly as received; nothing here
        /// parses them.
        /// </summary>
        private string methodNameField;
        
        private string transactionIdField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string methodName {
            get {
                return this.methodNameField;
            }
            set {
                this.methodNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string transactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NetworksMayNotBeTheSame : MigrationFault {
        
        private string nameField;
        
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
    
    /// <summary>
    /// XmlInclude lets XmlSerializer accept and emit OpaqueNetworkSummary wherever a NetworkSummary
    /// is declared; without it a reply carrying that subtype through xsi:type fails to deserialize.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpaqueNetworkSummary))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NetworkSummary : DynamicData {
        
        private ManagedObjectReference networkField;
        
        private string nameField;
        
        /// <summary>
        /// A plain bool, so an absent accessible element reads back as false; there is no way to
        /// tell "not sent" from "not accessible".
        /// </summary>
        private bool accessibleField;
        
        private string ipPoolNameField;
        
        /// <summary>
        /// Nullable so that "no pool id sent" can be told apart from a real id of 0; a plain int
        /// would read an absent element as 0.
        /// </summary>
        private System.Nullable<int> ipPoolIdField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool accessible {
            get {
                return this.accessibleField;
            }
            set {
                this.accessibleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ipPoolName {
            get {
                return this.ipPoolNameField;
            }
            set {
                this.ipPoolNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ipPoolId {
            get {
                return this.ipPoolIdField;
            }
            set {
                this.ipPoolIdField = value;
            }
        }

        /// <summary>
        /// Called by XmlSerializer by naming convention (ShouldSerialize plus the exact property
        /// name); when it returns false the ipPoolId element is left out of the message entirely.
        /// Renaming either this method or the property silently breaks the pairing, and a null
        /// ipPoolId would then be written as an element rather than omitted.
        /// </summary>
        public bool ShouldSerializeipPoolId() {
            return this.ipPoolIdField.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NicSettingMismatch : CustomizationFault {
        
        /// <summary>
        /// Both NIC counts are non-nullable ints; a missing element deserializes as 0 rather than
        /// failing.
        /// </summary>
        private int numberOfNicsInSpecField;
        
        private int numberOfNicsInVMField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int numberOfNicsInSpec {
            get {
                return this.numberOfNicsInSpecField;
            }
            set {
                this.numberOfNicsInSpecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int numberOfNicsInVM {
            get {
                return this.numberOfNicsInVMField;
            }
            set {
                this.numberOfNicsInVMField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoAccessUserEvent : SessionEvent {
        
        private string ipAddressField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoActiveHostInCluster : InvalidState {
        
        private ManagedObjectReference computeResourceField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference computeResource {
            get {
                return this.computeResourceField;
            }
            set {
                this.computeResourceField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoAvailableIp : VAppPropertyFault {
        
        private ManagedObjectReference networkField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoClientCertificate : VimFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoCompatibleDatastore : VimFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoCompatibleHardAffinityHost : VmConfigFault {
        
        private string vmNameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vmName {
            get {
                return this.vmNameField;
            }
            set {
                this.vmNameField = value;
            }
        }
    }
    
    /// <summary>
    /// NoCompatibleHostWithAccessToDevice adds no members; the include only lets it be carried as a
    /// NoCompatibleHost.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoCompatibleHostWithAccessToDevice))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoCompatibleHost : VimFault {
        
        private ManagedObjectReference[] hostField;
        
        private LocalizedMethodFault[] errorField;
        
        /// <summary>
        /// Declared with an element name and no array wrapper, so each host is written as a
        /// repeated sibling &lt;host&gt; element. A null array writes nothing, and an empty reply
        /// reads back as null rather than as an empty array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("host")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference[] host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <summary>
        /// Same repeated-element layout as host, and the shown code does not tie the two arrays to
        /// each other by index or length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("error")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault[] error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoCompatibleHostWithAccessToDevice : NoCompatibleHost {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoCompatibleSoftAffinityHost : VmConfigFault {
        
        private string vmNameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vmName {
            get {
                return this.vmNameField;
            }
            set {
                this.vmNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoConnectedDatastore : VimFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoDatastoresConfiguredEvent : HostEvent {
    }
    
    /// <summary>
    /// XmlInclude allows a PassiveNodeDeploymentSpec to be sent where a NodeDeploymentSpec is
    /// declared. Every reference member here is optional on the wire: a null leaves the element
    /// out.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassiveNodeDeploymentSpec))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NodeDeploymentSpec : DynamicData {
        
        private ManagedObjectReference esxHostField;
        
        private ManagedObjectReference datastoreField;
        
        private ManagedObjectReference publicNetworkPortGroupField;
        
        private ManagedObjectReference clusterNetworkPortGroupField;
        
        private ManagedObjectReference folderField;
        
        private ManagedObjectReference resourcePoolField;
        
        private ServiceLocator managementVcField;
        
        private string nodeNameField;
        
        private CustomizationIPSettings ipSettingsField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference esxHost {
            get {
                return this.esxHostField;
            }
            set {
                this.esxHostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference publicNetworkPortGroup {
            get {
                return this.publicNetworkPortGroupField;
            }
            set {
                this.publicNetworkPortGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference clusterNetworkPortGroup {
            get {
                return this.clusterNetworkPortGroupField;
            }
            set {
                this.clusterNetworkPortGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference folder {
            get {
                return this.folderField;
            }
            set {
                this.folderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference resourcePool {
            get {
                return this.resourcePoolField;
            }
            set {
                this.resourcePoolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceLocator managementVc {
            get {
                return this.managementVcField;
            }
            set {
                this.managementVcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nodeName {
            get {
                return this.nodeNameField;
            }
            set {
                this.nodeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomizationIPSettings ipSettings {
            get {
                return this.ipSettingsField;
            }
            set {
                this.ipSettingsField = value;
            }
        }
    }
    
    /// <summary>
    /// Registers PassiveNodeNetworkSpec as a permitted subtype for XML serialization.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassiveNodeNetworkSpec))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NodeNetworkSpec : DynamicData {
        
        private CustomizationIPSettings ipSettingsField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomizationIPSettings ipSettings {
            get {
                return this.ipSettingsField;
            }
            set {
                this.ipSettingsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoDiskFound : VimFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoDiskSpace : FileFault {
        
        /// <summary>
        /// Here datastore is a string name, unlike the ManagedObjectReference used for datastore in
        /// NodeDeploymentSpec.
        /// </summary>
        private string datastoreField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoDisksToCustomize : CustomizationFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoGateway : HostConfigFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoGuestHeartbeat : MigrationFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoHost : HostConnectFault {
        
        private string nameField;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoHostSuitableForFtSecondary : VmFaultToleranceIssue {
        
        private ManagedObjectReference vmField;
        
        private string vmNameField;
        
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
        public string vmName {
            get {
                return this.vmNameField;
            }
            set {
                this.vmNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoLicenseEvent : LicenseEvent {
        
        private LicenseFeatureInfo featureField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseFeatureInfo feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoLicenseServerConfigured : NotEnoughLicenses {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoMaintenanceModeDrsRecommendationForVM : VmEvent {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NonADUserRequired : ActiveDirectoryFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NonHomeRDMVMotionNotSupported : MigrationFeatureNotSupported {
        
        private string deviceField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    public class NonPersistentDisksNotSupported : DeviceNotSupported {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NonVIWorkloadDetectedOnDatastoreEvent : DatastoreEvent {
    }
    
    /// <summary>
    /// The class name is the XML type name, so it must stay as spelled to match the server's
    /// xsi:type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NonEvtetoOuiMacNotSupportedHost : NotSupportedHost {
        
        private string hostNameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoPeerHostFound : HostPowerOpFailed {
    }
    
    /// <summary>
    /// NotAuthenticated derives from NoPermission and carries no fields of its own; the include
    /// lets it arrive where NoPermission is expected.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotAuthenticated))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoPermission : SecurityError {
        
        private ManagedObjectReference objectField;
        
        private string privilegeIdField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference @object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string privilegeId {
            get {
                return this.privilegeIdField;
            }
            set {
                this.privilegeIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoPermissionOnAD : ActiveDirectoryFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoPermissionOnHost : HostConnectFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoPermissionOnNasVolume : NasConfigFault {
        
        private string userNameField;
        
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
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoSubjectName : VimFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotADirectory : FileFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotAFile : FileFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotAuthenticated : NoPermission {
    }
    
    /// <summary>
    /// The include covers NotEnoughLogicalCpus, which adds a host reference to the two CPU counts.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotEnoughLogicalCpus))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotEnoughCpus : VirtualHardwareCompatibilityIssue {
        
        /// <summary>
        /// numCpuDest and numCpuVm are plain ints, so absent elements read back as 0 and cannot be
        /// told apart from a real count of 0.
        /// </summary>
        private int numCpuDestField;
        
        private int numCpuVmField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int numCpuDest {
            get {
                return this.numCpuDestField;
            }
            set {
                this.numCpuDestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int numCpuVm {
            get {
                return this.numCpuVmField;
            }
            set {
                this.numCpuVmField = value;
            }
        }
    }
    
    /// <summary>
    /// Each XmlInclude registers a derived fault so a NotEnoughLicenses slot in a message can hold
    /// any of these subtypes. A new subtype must be added here as well, or XmlSerializer rejects it
    /// with an unknown-type error at run time.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExpiredFeatureLicense))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FailToEnableSPBM))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostInventoryFull))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InUseFeatureManipulationDisallowed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncorrectHostInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidEditionLicense))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryHasStandardAloneHosts))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseDowngradeDisallowed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseExpired))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseKeyEntityMismatch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseRestricted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseSourceUnavailable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoLicenseServerConfigured))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmLimitLicense))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VramLimitLicense))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotEnoughLicenses : RuntimeFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotEnoughLogicalCpus : NotEnoughCpus {
        
        private ManagedObjectReference hostField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotEnoughResourcesToStartVmEvent : VmEvent {
        
        private string reasonField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotFound : VimFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotImplemented : RuntimeFault {
    }
    
    /// <summary>
    /// The include covers HostAccessRestrictedToManagementServer as a NotSupported subtype.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostAccessRestrictedToManagementServer))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotSupported : RuntimeFault {
    }
    
    /// <summary>
    /// Host and vm are carried both as object references and as display names; the shown code does
    /// not keep each pair consistent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotSupportedDeviceForFT : VmFaultToleranceIssue {
        
        private ManagedObjectReference hostField;
        
        private string hostNameField;
        
        private ManagedObjectReference vmField;
        
        private string vmNameField;
        
        private string deviceTypeField;
        
        private string deviceLabelField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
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
        public string vmName {
            get {
                return this.vmNameField;
            }
            set {
                this.vmNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string deviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string deviceLabel {
            get {
                return this.deviceLabelField;
            }
            set {
                this.deviceLabelField = value;
            }
        }
    }
    
    /// <summary>
    /// Derived host faults are listed here so that XmlSerializer can resolve xsi:type for each of
    /// them when the declared type is NotSupportedHost. Each subclass that adds hostName declares
    /// it separately, so the element is serialized under its own type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NonEvtetoOuiMacNotSupportedHost))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotSupportedHostForVFlash))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotSupportedHostForVmcp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotSupportedHostForVmemFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotSupportedHostForVsan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotSupportedHostInCluster))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotSupportedHostInDvs))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotSupportedHostInHACluster))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotSupportedHost : HostConnectFault {
        
        private string productNameField;
        
        private string productVersionField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string productName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string productVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotSupportedHostForChecksum : VimFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotSupportedHostForVFlash : NotSupportedHost {
        
        private string hostNameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotSupportedHostForVmcp : NotSupportedHost {
        
        private string hostNameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotSupportedHostForVmemFile : NotSupportedHost {
        
        private string hostNameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotSupportedHostForVsan : NotSupportedHost {
        
        private string hostNameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
    }
    
    /// <summary>
    /// EVCAdmissionFailed is registered under NotSupportedHostInCluster, so it also counts as a
    /// NotSupportedHost.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCAdmissionFailed))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotSupportedHostInCluster : NotSupportedHost {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotSupportedHostInDvs : NotSupportedHost {
        
        /// <summary>
        /// A reference member left null is omitted from the output rather than written as an empty
        /// element.
        /// </summary>
        private DistributedVirtualSwitchProductSpec switchProductSpecField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualSwitchProductSpec switchProductSpec {
            get {
                return this.switchProductSpecField;
            }
            set {
                this.switchProductSpecField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotSupportedHostInHACluster : NotSupportedHost {
        
        private string hostNameField;
        
        private string buildField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string build {
            get {
                return this.buildField;
            }
            set {
                this.buildField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotUserConfigurableProperty : VAppPropertyFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoVcManagedIpConfigured : VAppPropertyFault {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NoVirtualNic : HostConfigFault {
    }
}
