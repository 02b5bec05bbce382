namespace Vim25Api {
    /// <summary>
    /// This include lets a ClusterDrsFaultsFaultsByVirtualDisk instance be written wherever this
    /// type is declared, tagged with xsi:type. Without it, XmlSerializer throws on the derived
    /// instance.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterDrsFaultsFaultsByVirtualDisk))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterDrsFaultsFaultsByVm : DynamicData {
        
        private ManagedObjectReference vmField;
        
        private LocalizedMethodFault[] faultField;
        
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
        public LocalizedMethodFault[] fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterDrsMigration : DynamicData {
        
        private string keyField;
        
        /// <summary>
        /// DateTime is not nullable here and has no ShouldSerialize method, so it is always
        /// written. An unset value goes out as DateTime.MinValue.
        /// </summary>
        private System.DateTime timeField;
        
        private ManagedObjectReference vmField;
        
        /// <summary>
        /// This is nullable so that "not reported" stays distinct from a reported zero. The
        /// ShouldSerializecpuLoad method further down decides whether the element is written.
        /// </summary>
        private System.Nullable<int> cpuLoadField;
        
        /// <summary>
        /// The memory loads use long while the CPU loads use int. Keep each pair's type when
        /// editing, because the element's XML type follows the CLR type.
        /// </summary>
        private System.Nullable<long> memoryLoadField;
        
        private ManagedObjectReference sourceField;
        
        private System.Nullable<int> sourceCpuLoadField;
        
        private System.Nullable<long> sourceMemoryLoadField;
        
        private ManagedObjectReference destinationField;
        
        private System.Nullable<int> destinationCpuLoadField;
        
        private System.Nullable<long> destinationMemoryLoadField;
        
        /// <summary>
        /// Reference-typed members such as strings and object references are left out of the XML
        /// when null. They need no ShouldSerialize method for that.
        /// </summary>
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
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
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
        public System.Nullable<int> cpuLoad {
            get {
                return this.cpuLoadField;
            }
            set {
                this.cpuLoadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> memoryLoad {
            get {
                return this.memoryLoadField;
            }
            set {
                this.memoryLoadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> sourceCpuLoad {
            get {
                return this.sourceCpuLoadField;
            }
            set {
                this.sourceCpuLoadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> sourceMemoryLoad {
            get {
                return this.sourceMemoryLoadField;
            }
            set {
                this.sourceMemoryLoadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> destinationCpuLoad {
            get {
                return this.destinationCpuLoadField;
            }
            set {
                this.destinationCpuLoadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> destinationMemoryLoad {
            get {
                return this.destinationMemoryLoadField;
            }
            set {
                this.destinationMemoryLoadField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its name: "ShouldSerialize" followed by the exact
        /// property name. If the cpuLoad property is renamed and this method is not, the serializer
        /// ignores the method. A null value would then be written as an element marked xsi:nil
        /// instead of being left out.
        /// </summary>
        public bool ShouldSerializecpuLoad() {
            // Returning false leaves the element out of the XML entirely, so an unset load is
            // never sent as zero.
            return this.cpuLoadField.HasValue;
        }
        
        public bool ShouldSerializememoryLoad() {
            return this.memoryLoadField.HasValue;
        }
        
        public bool ShouldSerializesourceCpuLoad() {
            return this.sourceCpuLoadField.HasValue;
        }
        
        public bool ShouldSerializesourceMemoryLoad() {
            return this.sourceMemoryLoadField.HasValue;
        }
        
        public bool ShouldSerializedestinationCpuLoad() {
            return this.destinationCpuLoadField.HasValue;
        }
        
        public bool ShouldSerializedestinationMemoryLoad() {
            return this.destinationMemoryLoadField.HasValue;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterDrsRecommendation : DynamicData {
        
        private string keyField;
        
        /// <summary>
        /// A plain int is always written, even when never set. Zero is sent as a real rating.
        /// </summary>
        private int ratingField;
        
        private string reasonField;
        
        private string reasonTextField;
        
        private ClusterDrsMigration[] migrationListField;
        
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
        public int rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reasonText {
            get {
                return this.reasonTextField;
            }
            set {
                this.reasonTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterDrsMigration[] migrationList {
            get {
                return this.migrationListField;
            }
            set {
                this.migrationListField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterDrsVmConfigInfo : DynamicData {
        
        private ManagedObjectReference keyField;
        
        /// <summary>
        /// Nullable together with ShouldSerializeenabled below gives a three-way value: true,
        /// false, or not stated. "Not stated" leaves the element out.
        /// </summary>
        private System.Nullable<bool> enabledField;
        
        /// <summary>
        /// An enum wrapped in Nullable is omitted when unset, rather than being sent as the enum's
        /// first member.
        /// </summary>
        private System.Nullable<DrsBehavior> behaviorField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<DrsBehavior> behavior {
            get {
                return this.behaviorField;
            }
            set {
                this.behaviorField = value;
            }
        }
        
        /// <summary>
        /// The name must track the "enabled" property exactly. The match is case-sensitive.
        /// </summary>
        public bool ShouldSerializeenabled() {
            return this.enabledField.HasValue;
        }
        
        /// <summary>
        /// The name must track the "behavior" property exactly. A mismatch makes the serializer
        /// fall back to writing a nil element.
        /// </summary>
        public bool ShouldSerializebehavior() {
            return this.behaviorField.HasValue;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterDrsVmConfigSpec : ArrayUpdateSpec {
        
        private ClusterDrsVmConfigInfo infoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterDrsVmConfigInfo info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterEnterMaintenanceResult : DynamicData {
        
        private ClusterRecommendation[] recommendationsField;
        
        private ClusterDrsFaults faultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterRecommendation[] recommendations {
            get {
                return this.recommendationsField;
            }
            set {
                this.recommendationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterDrsFaults fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterEVCManagerCheckResult : DynamicData {
        
        private string evcModeKeyField;
        
        private LocalizedMethodFault errorField;
        
        private ManagedObjectReference[] hostField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string evcModeKey {
            get {
                return this.evcModeKeyField;
            }
            set {
                this.evcModeKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterEVCManagerEVCState : DynamicData {
        
        private EVCMode[] supportedEVCModeField;
        
        private string currentEVCModeKeyField;
        
        private HostCpuIdInfo[] guaranteedCPUFeaturesField;
        
        private HostFeatureCapability[] featureCapabilityField;
        
        private HostFeatureMask[] featureMaskField;
        
        private VirtualMachineFeatureRequirement[] featureRequirementField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public EVCMode[] supportedEVCMode {
            get {
                return this.supportedEVCModeField;
            }
            set {
                this.supportedEVCModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string currentEVCModeKey {
            get {
                return this.currentEVCModeKeyField;
            }
            set {
                this.currentEVCModeKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostCpuIdInfo[] guaranteedCPUFeatures {
            get {
                return this.guaranteedCPUFeaturesField;
            }
            set {
                this.guaranteedCPUFeaturesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostFeatureCapability[] featureCapability {
            get {
                return this.featureCapabilityField;
            }
            set {
                this.featureCapabilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostFeatureMask[] featureMask {
            get {
                return this.featureMaskField;
            }
            set {
                this.featureMaskField = value;
            }
        }
        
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
    }
    
    // Each include registers an event subtype, so a field typed ClusterEvent or Event can carry it
    // with xsi:type. Every concrete subtype that can appear in a message needs an entry here or on
    // one of its bases. Otherwise serialization of that instance fails.
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterComplianceCheckedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DasEnabledEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DasDisabledEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DasAdmissionControlDisabledEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DasAdmissionControlEnabledEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DasHostFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DasHostIsolatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DasClusterIsolatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DasAgentUnavailableEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DasAgentFoundEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientFailoverResourcesEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FailoverLevelRestored))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterOvercommittedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterStatusChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterCreatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterDestroyedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrsEnabledEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrsDisabledEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterReconfiguredEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostMonitoringStateChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmHealthMonitoringStateChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrsInvocationFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrsRecoveredFromFailureEvent))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterEvent : Event {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterFailoverHostAdmissionControlInfo : ClusterDasAdmissionControlInfo {
        
        private ClusterFailoverHostAdmissionControlInfoHostStatus[] hostStatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterFailoverHostAdmissionControlInfoHostStatus[] hostStatus {
            get {
                return this.hostStatusField;
            }
            set {
                this.hostStatusField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterFailoverHostAdmissionControlInfoHostStatus : DynamicData {
        
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// The status is not nullable and has no ShouldSerialize method, so it is always written.
        /// An unset status goes out as the enum's default member.
        /// </summary>
        private ManagedEntityStatus statusField;
        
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
        public ManagedEntityStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterFailoverHostAdmissionControlPolicy : ClusterDasAdmissionControlPolicy {
        
        private ManagedObjectReference[] failoverHostsField;
        
        /// <summary>
        /// This failoverLevel is nullable and omitted when unset. In
        /// ClusterFailoverLevelAdmissionControlPolicy, the field with the same name is a plain int
        /// and always written.
        /// </summary>
        private System.Nullable<int> failoverLevelField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] failoverHosts {
            get {
                return this.failoverHostsField;
            }
            set {
                this.failoverHostsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> failoverLevel {
            get {
                return this.failoverLevelField;
            }
            set {
                this.failoverLevelField = value;
            }
        }
        
        /// <summary>
        /// This leaves failoverLevel out when null, so the policy can rely on failoverHosts alone.
        /// </summary>
        public bool ShouldSerializefailoverLevel() {
            return this.failoverLevelField.HasValue;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterFailoverLevelAdmissionControlInfo : ClusterDasAdmissionControlInfo {
        
        /// <summary>
        /// This value is always written. Zero cannot be told apart from "not computed".
        /// </summary>
        private int currentFailoverLevelField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int currentFailoverLevel {
            get {
                return this.currentFailoverLevelField;
            }
            set {
                this.currentFailoverLevelField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterFailoverLevelAdmissionControlPolicy : ClusterDasAdmissionControlPolicy {
        
        /// <summary>
        /// This failoverLevel is a plain int, so it is always serialized. An unset value is sent as
        /// 0.
        /// </summary>
        private int failoverLevelField;
        
        /// <summary>
        /// The declared type is the base ClusterSlotPolicy. A subclass such as
        /// ClusterFixedSizeSlotPolicy can be carried only if the serializer knows that subtype.
        /// </summary>
        private ClusterSlotPolicy slotPolicyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int failoverLevel {
            get {
                return this.failoverLevelField;
            }
            set {
                this.failoverLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterSlotPolicy slotPolicy {
            get {
                return this.slotPolicyField;
            }
            set {
                this.slotPolicyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterFailoverResourcesAdmissionControlInfo : ClusterDasAdmissionControlInfo {
        
        /// <summary>
        /// Both percentages are plain ints and always written. Each defaults to 0 when never
        /// assigned.
        /// </summary>
        private int currentCpuFailoverResourcesPercentField;
        
        private int currentMemoryFailoverResourcesPercentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int currentCpuFailoverResourcesPercent {
            get {
                return this.currentCpuFailoverResourcesPercentField;
            }
            set {
                this.currentCpuFailoverResourcesPercentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int currentMemoryFailoverResourcesPercent {
            get {
                return this.currentMemoryFailoverResourcesPercentField;
            }
            set {
                this.currentMemoryFailoverResourcesPercentField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterFailoverResourcesAdmissionControlPolicy : ClusterDasAdmissionControlPolicy {
        
        /// <summary>
        /// These percentages are always sent, even when autoComputePercentages is true. An unset
        /// value therefore arrives as 0, not as absent.
        /// </summary>
        private int cpuFailoverResourcesPercentField;
        
        private int memoryFailoverResourcesPercentField;
        
        private System.Nullable<int> failoverLevelField;
        
        /// <summary>
        /// This is nullable and left out when unset, so the receiver's own default applies instead
        /// of an explicit false.
        /// </summary>
        private System.Nullable<bool> autoComputePercentagesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int cpuFailoverResourcesPercent {
            get {
                return this.cpuFailoverResourcesPercentField;
            }
            set {
                this.cpuFailoverResourcesPercentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int memoryFailoverResourcesPercent {
            get {
                return this.memoryFailoverResourcesPercentField;
            }
            set {
                this.memoryFailoverResourcesPercentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> failoverLevel {
            get {
                return this.failoverLevelField;
            }
            set {
                this.failoverLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> autoComputePercentages {
            get {
                return this.autoComputePercentagesField;
            }
            set {
                this.autoComputePercentagesField = value;
            }
        }
        
        /// <summary>
        /// This and the method below must keep the exact property names for XmlSerializer to honour
        /// them.
        /// </summary>
        public bool ShouldSerializefailoverLevel() {
            return this.failoverLevelField.HasValue;
        }
        
        public bool ShouldSerializeautoComputePercentages() {
            return this.autoComputePercentagesField.HasValue;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterFixedSizeSlotPolicy : ClusterSlotPolicy {
        
        /// <summary>
        /// Both sizes are plain ints and always written. A policy built without setting them sends
        /// zeros.
        /// </summary>
        private int cpuField;
        
        private int memoryField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int cpu {
            get {
                return this.cpuField;
            }
            set {
                this.cpuField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int memory {
            get {
                return this.memoryField;
            }
            set {
                this.memoryField = value;
            }
        }
    }
    
    /// <summary>
    /// These includes let a ClusterGroupInfo-typed field or array, such as ClusterGroupSpec.info,
    /// hold host groups or VM groups. Each is written with its xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterHostGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterVmGroup))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterGroupInfo : DynamicData {
        
        private string nameField;
        
        /// <summary>
        /// When userCreated is unset, it is left out rather than sent as false.
        /// </summary>
        private System.Nullable<bool> userCreatedField;
        
        private string uniqueIDField;
        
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
        public System.Nullable<bool> userCreated {
            get {
                return this.userCreatedField;
            }
            set {
                this.userCreatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uniqueID {
            get {
                return this.uniqueIDField;
            }
            set {
                this.uniqueIDField = value;
            }
        }
        
        /// <summary>
        /// This must match the property name userCreated exactly, or a null value is written as
        /// nil.
        /// </summary>
        public bool ShouldSerializeuserCreated() {
            return this.userCreatedField.HasValue;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterGroupSpec : ArrayUpdateSpec {
        
        private ClusterGroupInfo infoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterGroupInfo info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterHostGroup : ClusterGroupInfo {
        
        private ManagedObjectReference[] hostField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterHostInfraUpdateHaModeAction : ClusterAction {
        
        /// <summary>
        /// In this action operationType is a string. In ClusterHostPowerAction, the member with the
        /// same name is the HostPowerOperationType enum.
        /// </summary>
        private string operationTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string operationType {
            get {
                return this.operationTypeField;
            }
            set {
                this.operationTypeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterHostPowerAction : ClusterAction {
        
        /// <summary>
        /// The enum is not nullable, so a value is always written. An unset action sends the enum's
        /// default member.
        /// </summary>
        private HostPowerOperationType operationTypeField;
        
        /// <summary>
        /// These figures are optional. Each one is written only when it has a value; see the
        /// ShouldSerialize methods below.
        /// </summary>
        private System.Nullable<int> powerConsumptionWattField;
        
        private System.Nullable<int> cpuCapacityMHzField;
        
        private System.Nullable<int> memCapacityMBField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostPowerOperationType operationType {
            get {
                return this.operationTypeField;
            }
            set {
                this.operationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> powerConsumptionWatt {
            get {
                return this.powerConsumptionWattField;
            }
            set {
                this.powerConsumptionWattField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> cpuCapacityMHz {
            get {
                return this.cpuCapacityMHzField;
            }
            set {
                this.cpuCapacityMHzField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> memCapacityMB {
            get {
                return this.memCapacityMBField;
            }
            set {
                this.memCapacityMBField = value;
            }
        }
        
        /// <summary>
        /// Each of these three methods must keep its property's exact name. If one is renamed
        /// alone, that property falls back to being written as nil when unset.
        /// </summary>
        public bool ShouldSerializepowerConsumptionWatt() {
            return this.powerConsumptionWattField.HasValue;
        }
        
        public bool ShouldSerializecpuCapacityMHz() {
            return this.cpuCapacityMHzField.HasValue;
        }
        
        public bool ShouldSerializememCapacityMB() {
            return this.memCapacityMBField.HasValue;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterHostRecommendation : DynamicData {
        
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// This rating is a plain int and always written; 0 is sent when it is never set.
        /// </summary>
        private int ratingField;
        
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
        public int rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterInfraUpdateHaConfigInfo : DynamicData {
        
        /// <summary>
        /// Only enabled is nullable. The string members and the providers array are dropped when
        /// null, without any helper method.
        /// </summary>
        private System.Nullable<bool> enabledField;
        
        private string behaviorField;
        
        private string moderateRemediationField;
        
        private string severeRemediationField;
        
        private string[] providersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string behavior {
            get {
                return this.behaviorField;
            }
            set {
                this.behaviorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string moderateRemediation {
            get {
                return this.moderateRemediationField;
            }
            set {
                this.moderateRemediationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string severeRemediation {
            get {
                return this.severeRemediationField;
            }
            set {
                this.severeRemediationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] providers {
            get {
                return this.providersField;
            }
            set {
                this.providersField = value;
            }
        }
        
        /// <summary>
        /// This must track the property name "enabled" exactly.
        /// </summary>
        public bool ShouldSerializeenabled() {
            return this.enabledField.HasValue;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterInitialPlacementAction : ClusterAction {
        
        /// <summary>
        /// Both references are omitted when null. Either one may be left unset without the XML
        /// carrying an empty element.
        /// </summary>
        private ManagedObjectReference targetHostField;
        
        private ManagedObjectReference poolField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference targetHost {
            get {
                return this.targetHostField;
            }
            set {
                this.targetHostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference pool {
            get {
                return this.poolField;
            }
            set {
                this.poolField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterIoFilterInfo : IoFilterInfo {
        
        private string opTypeField;
        
        private string vibUrlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string opType {
            get {
                return this.opTypeField;
            }
            set {
                this.opTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vibUrl {
            get {
                return this.vibUrlField;
            }
            set {
                this.vibUrlField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterMigrationAction : ClusterAction {
        
        /// <summary>
        /// This nests a whole ClusterDrsMigration, so that type's optional-load rules apply inside
        /// this element too.
        /// </summary>
        private ClusterDrsMigration drsMigrationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterDrsMigration drsMigration {
            get {
                return this.drsMigrationField;
            }
            set {
                this.drsMigrationField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterNetworkConfigSpec : DynamicData {
        
        private ManagedObjectReference networkPortGroupField;
        
        private CustomizationIPSettings ipSettingsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference networkPortGroup {
            get {
                return this.networkPortGroupField;
            }
            set {
                this.networkPortGroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CustomizationIPSettings ipSettings {
            get {
                return this.ipSettingsField;
            }
            set {
                this.ipSettingsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterNotAttemptedVmInfo : DynamicData {
        
        private ManagedObjectReference vmField;
        
        private LocalizedMethodFault faultField;
        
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
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterOrchestrationInfo : DynamicData {
        
        private ClusterVmReadiness defaultVmReadinessField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterVmReadiness defaultVmReadiness {
            get {
                return this.defaultVmReadinessField;
            }
            set {
                this.defaultVmReadinessField = value;
            }
        }
    }
    
    /// <summary>
    /// This include lets a HostOvercommittedEvent travel wherever a ClusterOvercommittedEvent or
    /// one of its bases is declared.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostOvercommittedEvent))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterOvercommittedEvent : ClusterEvent {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterPowerOnVmResult : DynamicData {
        
        /// <summary>
        /// The three arrays are independent. Each is omitted when null or empty, so a reader cannot
        /// assume any of them is present.
        /// </summary>
        private ClusterAttemptedVmInfo[] attemptedField;
        
        private ClusterNotAttemptedVmInfo[] notAttemptedField;
        
        private ClusterRecommendation[] recommendationsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterAttemptedVmInfo[] attempted {
            get {
                return this.attemptedField;
            }
            set {
                this.attemptedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterNotAttemptedVmInfo[] notAttempted {
            get {
                return this.notAttemptedField;
            }
            set {
                this.notAttemptedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterRecommendation[] recommendations {
            get {
                return this.recommendationsField;
            }
            set {
                this.recommendationsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterProactiveDrsConfigInfo : DynamicData {
        
        /// <summary>
        /// The value stays null unless it was set or received. The element is then left out, and
        /// the receiver's default applies.
        /// </summary>
        private System.Nullable<bool> enabledField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        public bool ShouldSerializeenabled() {
            return this.enabledField.HasValue;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterProfileCompleteConfigSpec : ClusterProfileConfigSpec {
        
        private ComplianceProfile complyProfileField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ComplianceProfile complyProfile {
            get {
                return this.complyProfileField;
            }
            set {
                this.complyProfileField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterProfileConfigInfo : ProfileConfigInfo {
        
        private ComplianceProfile complyProfileField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ComplianceProfile complyProfile {
            get {
                return this.complyProfileField;
            }
            set {
                this.complyProfileField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterProfileConfigServiceCreateSpec : ClusterProfileConfigSpec {
        
        private string[] serviceTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] serviceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
    }
    
    /// <summary>
    /// These two includes, together with the one on ClusterProfileCreateSpec, form a chain. Each
    /// level names its direct subtypes. Removing one link stops the deeper subtypes from being
    /// written through a base-typed field.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterProfileCompleteConfigSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterProfileConfigServiceCreateSpec))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterProfileConfigSpec : ClusterProfileCreateSpec {
    }
    
    /// <summary>
    /// ClusterProfileConfigSpec must be listed here, so that a field declared as this type can
    /// carry it and, through its own includes, its subtypes.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterProfileConfigSpec))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterProfileCreateSpec : ProfileCreateSpec {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterRecommendation : DynamicData {
        
        private string keyField;
        
        private string typeField;
        
        /// <summary>
        /// time is always written. A recommendation built locally without a time sends
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime timeField;
        
        /// <summary>
        /// rating is a plain int, so it is always serialized, as 0 when unset.
        /// </summary>
        private int ratingField;
        
        private string reasonField;
        
        private string reasonTextField;
        
        private string warningTextField;
        
        private LocalizableMessage warningDetailsField;
        
        private string[] prerequisiteField;
        
        /// <summary>
        /// The array is declared with the base ClusterAction type. Each element is written with the
        /// xsi:type of its runtime class, such as ClusterMigrationAction or ClusterHostPowerAction.
        /// This works only if those subtypes are known to the serializer.
        /// </summary>
        private ClusterAction[] actionField;
        
        private ManagedObjectReference targetField;
        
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
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reasonText {
            get {
                return this.reasonTextField;
            }
            set {
                this.reasonTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string warningText {
            get {
                return this.warningTextField;
            }
            set {
                this.warningTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizableMessage warningDetails {
            get {
                return this.warningDetailsField;
            }
            set {
                this.warningDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] prerequisite {
            get {
                return this.prerequisiteField;
            }
            // Each prerequisite string becomes its own repeated element. A null array and an empty
            // array both produce no elements.
            set {
                this.prerequisiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterAction[] action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterReconfiguredEvent : ClusterEvent {
        
        /// <summary>
        /// This is omitted when null, so an event can be sent without any change details.
        /// </summary>
        private ChangesInfoEventArgument configChangesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ChangesInfoEventArgument configChanges {
            get {
                return this.configChangesField;
            }
            set {
                this.configChangesField = value;
            }
        }
    }
}
