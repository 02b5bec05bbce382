/*
 * Declares the XML and data-contract shapes for cluster actions and action history, affinity rule
 * specs, cluster configuration and validation results, DVS and host profiles, and cluster
 * summaries, all in the urn:vim25 namespace. Each class is a set of private fields behind get/set
 * properties with no logic, so values pass unchanged between the setter and XmlSerializer or
 * DataContractSerializer. The classes nest: the HCI config spec holds DVS profiles, a host
 * configuration profile and a VC profile, and each DVS profile holds port-group mappings. Nullable
 * value-type members are paired with ShouldSerialize methods so that unset values produce no
 * element, while plain int, bool and DateTime members are always written.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The XmlInclude list names the eight subclasses XmlSerializer must know about to write or
    /// read them through a ClusterAction-typed member such as ClusterActionHistory.action, where
    /// each is tagged with xsi:type. XmlSerializer throws when it meets a subclass instance that is
    /// not listed here, so any new action subclass needs its own XmlInclude line on this class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vim25Api.ClusterHostInfraUpdateHaModeAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vim25Api.ClusterHostPowerAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vim25Api.ClusterInitialPlacementAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vim25Api.ClusterMigrationAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vim25Api.PlacementAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vim25Api.HbrDiskMigrationAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vim25Api.StorageMigrationAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vim25Api.StoragePlacementAction))]
    [System.SerializableAttribute()]
    public class ClusterAction : Vim25Api.DynamicData {
        
        /// <summary>
        /// With [Serializable], runtime serialization works on private field names such as
        /// typeField, so renaming a field changes that format even when the property keeps its
        /// name. The value is a free-form string, and nothing in this class checks it against the
        /// runtime subclass.
        /// </summary>
        private string typeField;

        /// <summary>
        /// Stored as given; a null reference writes no target element, because XmlSerializer leaves
        /// out null reference-typed elements.
        /// </summary>
        private ManagedObjectReference targetField;
        
        /// <summary>
        /// Renaming this property changes both the XML element name and the data-member name,
        /// because neither attribute sets an explicit name. The same holds for every property in
        /// this file.
        /// </summary>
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
        public ManagedObjectReference target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
    }
    
    /// <summary>
    /// Pairs one action with a DateTime. The action member is typed as the base class, so a
    /// subclass instance keeps its concrete type in the XML through the XmlInclude list on
    /// ClusterAction.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterActionHistory : Vim25Api.DynamicData {
        
        private ClusterAction actionField;

        /// <summary>
        /// A non-nullable DateTime with no ShouldSerialize method, so it is always written. An
        /// instance whose time was never set serializes DateTime.MinValue rather than leaving the
        /// element out.
        /// </summary>
        private System.DateTime timeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterAction action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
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
    }
    
    /// <summary>
    /// Adds only an array of VM references to ClusterRuleInfo. Its shape is exactly that of
    /// ClusterAntiAffinityRuleSpec, so on the wire the two differ only by their XML type name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterAffinityRuleSpec : Vim25Api.ClusterRuleInfo {
        
        /// <summary>
        /// With XmlElement on an array, each reference is written as its own repeated vm element
        /// with no wrapping element, and a null or empty array writes no vm elements. The setter
        /// keeps the caller's array itself, so later changes to that array show through this
        /// property.
        /// </summary>
        private ManagedObjectReference[] vmField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same single vm array as ClusterAffinityRuleSpec; only the class, and so the
    /// serialized type name, tells the two apart.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterAntiAffinityRuleSpec : Vim25Api.ClusterRuleInfo {
        
        private ManagedObjectReference[] vmField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
    }
    
    /// <summary>
    /// Couples a VM reference with a task reference. The two are set independently and either may
    /// be null, in which case its element is left out.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterAttemptedVmInfo : Vim25Api.DynamicData {
        
        private ManagedObjectReference vmField;

        private ManagedObjectReference taskField;
        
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
        public ManagedObjectReference task {
            get {
                return this.taskField;
            }
            set {
                this.taskField = value;
            }
        }
    }
    
    /// <summary>
    /// Adds one profile argument to the ClusterEvent base; a null profile leaves the profile
    /// element out.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComplianceCheckedEvent : Vim25Api.ClusterEvent {
        
        private ProfileEventArgument profileField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileEventArgument profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries two separate arrays, failed-host results and configured-host references, each
    /// serialized as repeated elements. Nothing in the class links them, so a given host can appear
    /// in either array, in both or in neither.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceClusterConfigResult : Vim25Api.DynamicData {
        
        private Vim25Api.FolderFailedHostResult[] failedHostsField;

        private Vim25Api.ManagedObjectReference[] configuredHostsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.FolderFailedHostResult[] failedHosts {
            get {
                return this.failedHostsField;
            }
            set {
                this.failedHostsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference[] configuredHosts {
            get {
                return this.configuredHostsField;
            }
            set {
                this.configuredHostsField = value;
            }
        }
    }
    
    /// <summary>
    /// Both flags are plain bool with no ShouldSerialize method, so they are always written and
    /// default to false. An unset flag therefore looks the same as a reported false, unlike the
    /// nullable flags in ClusterComputeResourceHostConfigurationValidation. Messages for this
    /// result come from the inherited info array.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceDVSConfigurationValidation : Vim25Api.ClusterComputeResourceValidationResultBase {
        
        private bool isDvsValidField;

        private bool isDvpgValidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool isDvsValid {
            get {
                return this.isDvsValidField;
            }
            set {
                this.isDvsValidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool isDvpgValid {
            get {
                return this.isDvpgValidField;
            }
            set {
                this.isDvpgValidField = value;
            }
        }
    }
    
    /// <summary>
    /// Groups a DVS name, a DVS reference, physical NIC device names and port-group-to-service
    /// mappings. dvsName and dvSwitch are stored independently, and the class requires neither of
    /// them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceDvsProfile : Vim25Api.DynamicData {
        
        private string dvsNameField;

        private Vim25Api.ManagedObjectReference dvSwitchField;

        /// <summary>
        /// Each device name becomes a repeated pnicDevices element, written in array order.
        /// </summary>
        private string[] pnicDevicesField;

        /// <summary>
        /// Each entry is written as a repeated dvPortgroupMapping element of type
        /// ClusterComputeResourceDvsProfileDVPortgroupSpecToServiceMapping.
        /// </summary>
        private Vim25Api.ClusterComputeResourceDvsProfileDVPortgroupSpecToServiceMapping[] dvPortgroupMappingField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dvsName {
            get {
                return this.dvsNameField;
            }
            set {
                this.dvsNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference dvSwitch {
            get {
                return this.dvSwitchField;
            }
            set {
                this.dvSwitchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] pnicDevices {
            get {
                return this.pnicDevicesField;
            }
            set {
                this.pnicDevicesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ClusterComputeResourceDvsProfileDVPortgroupSpecToServiceMapping[] dvPortgroupMapping {
            get {
                return this.dvPortgroupMappingField;
            }
            set {
                this.dvPortgroupMappingField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a port-group config spec, a port-group reference and a service string. All three are
    /// stored as given, and the class does not require one over the other.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceDvsProfileDVPortgroupSpecToServiceMapping : Vim25Api.DynamicData {
        
        private Vim25Api.DVPortgroupConfigSpec dvPortgroupSpecField;

        private Vim25Api.ManagedObjectReference dvPortgroupField;

        private string serviceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.DVPortgroupConfigSpec dvPortgroupSpec {
            get {
                return this.dvPortgroupSpecField;
            }
            set {
                this.dvPortgroupSpecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference dvPortgroup {
            get {
                return this.dvPortgroupField;
            }
            set {
                this.dvPortgroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
    }
    
    /// <summary>
    /// Mirrors ClusterComputeResourceDvsProfile without dvsName, and its mapping type carries only
    /// a port-group reference and a service, with no config spec.
    /// ClusterComputeResourceHCIConfigInfo uses this type, while
    /// ClusterComputeResourceHCIConfigSpec uses the profile type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceDVSSetting : Vim25Api.DynamicData {
        
        private Vim25Api.ManagedObjectReference dvSwitchField;

        private string[] pnicDevicesField;

        private Vim25Api.ClusterComputeResourceDVSSettingDVPortgroupToServiceMapping[] dvPortgroupSettingField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference dvSwitch {
            get {
                return this.dvSwitchField;
            }
            set {
                this.dvSwitchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] pnicDevices {
            get {
                return this.pnicDevicesField;
            }
            set {
                this.pnicDevicesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ClusterComputeResourceDVSSettingDVPortgroupToServiceMapping[] dvPortgroupSetting {
            get {
                return this.dvPortgroupSettingField;
            }
            set {
                this.dvPortgroupSettingField = value;
            }
        }
    }
    
    /// <summary>
    /// The reference-only counterpart of the DvsProfile mapping type: it has the same dvPortgroup
    /// and service members but no dvPortgroupSpec.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceDVSSettingDVPortgroupToServiceMapping : Vim25Api.DynamicData {
        
        private Vim25Api.ManagedObjectReference dvPortgroupField;

        private string serviceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference dvPortgroup {
            get {
                return this.dvPortgroupField;
            }
            set {
                this.dvPortgroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a workflow state string, DVS settings, configured-host references and a host
    /// configuration profile. hostConfigProfile uses the same
    /// ClusterComputeResourceHostConfigurationProfile type as ClusterComputeResourceHCIConfigSpec,
    /// so an instance of that profile can appear in either.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceHCIConfigInfo : Vim25Api.DynamicData {
        
        /// <summary>
        /// A plain string rather than an enum, so any text round-trips without validation, and a
        /// null value leaves the element out.
        /// </summary>
        private string workflowStateField;

        private Vim25Api.ClusterComputeResourceDVSSetting[] dvsSettingField;

        private Vim25Api.ManagedObjectReference[] configuredHostsField;

        private Vim25Api.ClusterComputeResourceHostConfigurationProfile hostConfigProfileField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string workflowState {
            get {
                return this.workflowStateField;
            }
            set {
                this.workflowStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ClusterComputeResourceDVSSetting[] dvsSetting {
            get {
                return this.dvsSettingField;
            }
            set {
                this.dvsSettingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference[] configuredHosts {
            get {
                return this.configuredHostsField;
            }
            set {
                this.configuredHostsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ClusterComputeResourceHostConfigurationProfile hostConfigProfile {
            get {
                return this.hostConfigProfileField;
            }
            set {
                this.hostConfigProfileField = value;
            }
        }
    }
    
    /// <summary>
    /// Combines DVS profiles, a host configuration profile, a vSAN spec and a VC profile in one
    /// object. Each part is optional at this level, and a null part leaves its element out.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceHCIConfigSpec : Vim25Api.DynamicData {
        
        private Vim25Api.ClusterComputeResourceDvsProfile[] dvsProfField;

        private Vim25Api.ClusterComputeResourceHostConfigurationProfile hostConfigProfileField;

        /// <summary>
        /// Declared as SDDCBase, so XmlSerializer can write a derived instance here only if that
        /// derived type is known to it, and it tags the instance with xsi:type.
        /// </summary>
        private Vim25Api.SDDCBase vSanConfigSpecField;

        /// <summary>
        /// Holds a ClusterComputeResourceVCProfile, which in turn carries a ClusterConfigSpecEx and
        /// an EVC mode key string.
        /// </summary>
        private Vim25Api.ClusterComputeResourceVCProfile vcProfField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ClusterComputeResourceDvsProfile[] dvsProf {
            get {
                return this.dvsProfField;
            }
            set {
                this.dvsProfField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ClusterComputeResourceHostConfigurationProfile hostConfigProfile {
            get {
                return this.hostConfigProfileField;
            }
            set {
                this.hostConfigProfileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.SDDCBase vSanConfigSpec {
            get {
                return this.vSanConfigSpecField;
            }
            set {
                this.vSanConfigSpecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ClusterComputeResourceVCProfile vcProf {
            get {
                return this.vcProfField;
            }
            set {
                this.vcProfField = value;
            }
        }
    }
    
    /// <summary>
    /// Input for one host: its reference, its hostVmkNics entries (each a NIC spec with a service
    /// string) and an optional nullable flag.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceHostConfigurationInput : Vim25Api.DynamicData {
        
        private Vim25Api.ManagedObjectReference hostField;

        private Vim25Api.ClusterComputeResourceHostVmkNicInfo[] hostVmkNicsField;

        /// <summary>
        /// Nullable so that the flag can be absent rather than false;
        /// ShouldSerializeallowedInNonMaintenanceMode below keeps it out of the XML when it is
        /// null.
        /// </summary>
        private System.Nullable<bool> allowedInNonMaintenanceModeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ClusterComputeResourceHostVmkNicInfo[] hostVmkNics {
            get {
                return this.hostVmkNicsField;
            }
            set {
                this.hostVmkNicsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> allowedInNonMaintenanceMode {
            get {
                return this.allowedInNonMaintenanceModeField;
            }
            set {
                this.allowedInNonMaintenanceModeField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer calls a method named ShouldSerialize plus the exact property name before
        /// writing that member. Returning HasValue means null omits the element, while true or
        /// false is written. Renaming the property without renaming this method breaks the pairing.
        /// </summary>
        public bool ShouldSerializeallowedInNonMaintenanceMode() {
            return allowedInNonMaintenanceModeField.HasValue;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceHostConfigurationProfile : Vim25Api.DynamicData {
        
        private Vim25Api.HostDateTimeConfig dateTimeConfigField;

        /// <summary>
        /// When this nullable enum is null, no lockdownMode element is written; when it is set, the
        /// enum value's XML name is written.
        /// </summary>
        private System.Nullable<Vim25Api.HostLockdownMode> lockdownModeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostDateTimeConfig dateTimeConfig {
            get {
                return this.dateTimeConfigField;
            }
            set {
                this.dateTimeConfigField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<Vim25Api.HostLockdownMode> lockdownMode {
            get {
                return this.lockdownModeField;
            }
            set {
                this.lockdownModeField = value;
            }
        }
        
        /// <summary>
        /// The same pairing rule applies: the suffix must match the property name lockdownMode
        /// exactly, including case.
        /// </summary>
        public bool ShouldSerializelockdownMode() {
            return lockdownModeField.HasValue;
        }
    }
    
    /// <summary>
    /// Host-level validation with four independent nullable flags, each of which can be true, false
    /// or absent. Messages come from the info array inherited from
    /// ClusterComputeResourceValidationResultBase.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceHostConfigurationValidation : Vim25Api.ClusterComputeResourceValidationResultBase {
        
        private Vim25Api.ManagedObjectReference hostField;

        /// <summary>
        /// Null means no result was given for this check, which is distinct from false because each
        /// flag has its own ShouldSerialize method.
        /// </summary>
        private System.Nullable<bool> isDvsSettingValidField;

        private System.Nullable<bool> isVmknicSettingValidField;

        private System.Nullable<bool> isNtpSettingValidField;

        private System.Nullable<bool> isLockdownModeValidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> isDvsSettingValid {
            get {
                return this.isDvsSettingValidField;
            }
            set {
                this.isDvsSettingValidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> isVmknicSettingValid {
            get {
                return this.isVmknicSettingValidField;
            }
            set {
                this.isVmknicSettingValidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> isNtpSettingValid {
            get {
                return this.isNtpSettingValidField;
            }
            set {
                this.isNtpSettingValidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> isLockdownModeValid {
            get {
                return this.isLockdownModeValidField;
            }
            set {
                this.isLockdownModeValidField = value;
            }
        }
        
        /// <summary>
        /// There are four ShouldSerialize methods, one per nullable flag. For example,
        /// isNtpSettingValid = false is written as an element containing false, while
        /// isNtpSettingValid = null writes nothing.
        /// </summary>
        public bool ShouldSerializeisDvsSettingValid() {
            return isDvsSettingValidField.HasValue;
        }
        
        public bool ShouldSerializeisVmknicSettingValid() {
            return isVmknicSettingValidField.HasValue;
        }
        
        public bool ShouldSerializeisNtpSettingValid() {
            return isNtpSettingValidField.HasValue;
        }
        
        public bool ShouldSerializeisLockdownModeValid() {
            return isLockdownModeValidField.HasValue;
        }
    }
    
    /// <summary>
    /// Pairs one NIC spec with a service string; this is the element type of
    /// ClusterComputeResourceHostConfigurationInput.hostVmkNics.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceHostVmkNicInfo : Vim25Api.DynamicData {
        
        private Vim25Api.HostVirtualNicSpec nicSpecField;

        private string serviceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostVirtualNicSpec nicSpec {
            get {
                return this.nicSpecField;
            }
            set {
                this.nicSpecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
    }
    
    /// <summary>
    /// Adds cluster-specific counters and state to ComputeResourceSummary. The plain int members
    /// are always written, and the nullable ones only when they are set.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceSummary : Vim25Api.ComputeResourceSummary {
        
        /// <summary>
        /// A plain int with no ShouldSerialize method, so a summary built without setting it writes
        /// 0 rather than leaving the element out. The same holds for numVmotions.
        /// </summary>
        private int currentFailoverLevelField;

        private Vim25Api.ClusterDasAdmissionControlInfo admissionControlInfoField;

        private int numVmotionsField;

        /// <summary>
        /// The three nullable ints, targetBalance, currentBalance and drsScore, are written only
        /// when they hold a value, through their ShouldSerialize methods at the end of the class.
        /// </summary>
        private System.Nullable<int> targetBalanceField;

        private System.Nullable<int> currentBalanceField;

        private System.Nullable<int> drsScoreField;

        /// <summary>
        /// Written as one repeated numVmsPerDrsScoreBucket element per array entry, in array order;
        /// the class fixes no length for the array.
        /// </summary>
        private int[] numVmsPerDrsScoreBucketField;

        private Vim25Api.ClusterUsageSummary usageSummaryField;

        /// <summary>
        /// A plain string; a null value leaves the element out.
        /// </summary>
        private string currentEVCModeKeyField;

        private Vim25Api.ClusterDasData dasDataField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ClusterDasAdmissionControlInfo admissionControlInfo {
            get {
                return this.admissionControlInfoField;
            }
            set {
                this.admissionControlInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numVmotions {
            get {
                return this.numVmotionsField;
            }
            set {
                this.numVmotionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> targetBalance {
            get {
                return this.targetBalanceField;
            }
            set {
                this.targetBalanceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> currentBalance {
            get {
                return this.currentBalanceField;
            }
            set {
                this.currentBalanceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> drsScore {
            get {
                return this.drsScoreField;
            }
            set {
                this.drsScoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int[] numVmsPerDrsScoreBucket {
            get {
                return this.numVmsPerDrsScoreBucketField;
            }
            set {
                this.numVmsPerDrsScoreBucketField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ClusterUsageSummary usageSummary {
            get {
                return this.usageSummaryField;
            }
            set {
                this.usageSummaryField = value;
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
        public Vim25Api.ClusterDasData dasData {
            get {
                return this.dasDataField;
            }
            set {
                this.dasDataField = value;
            }
        }
        
        /// <summary>
        /// Each of these methods returns HasValue for its field. For example, drsScore = 0 is
        /// written as 0, while drsScore = null writes no element.
        /// </summary>
        public bool ShouldSerializetargetBalance() {
            return targetBalanceField.HasValue;
        }
        
        public bool ShouldSerializecurrentBalance() {
            return currentBalanceField.HasValue;
        }
        
        public bool ShouldSerializedrsScore() {
            return drsScoreField.HasValue;
        }
    }
    
    /// <summary>
    /// Base of the two validation result types. Its XmlInclude list lets a member typed as this
    /// base carry either subclass, tagged with xsi:type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vim25Api.ClusterComputeResourceHostConfigurationValidation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vim25Api.ClusterComputeResourceDVSConfigurationValidation))]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceValidationResultBase : Vim25Api.DynamicData {
        
        /// <summary>
        /// A message array shared by both subclasses, written as repeated info elements; a null or
        /// empty array writes none.
        /// </summary>
        private Vim25Api.LocalizableMessage[] infoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.LocalizableMessage[] info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries a cluster configuration spec and an EVC mode key string, and serves as the vcProf
    /// member of ClusterComputeResourceHCIConfigSpec.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClusterComputeResourceVCProfile : Vim25Api.DynamicData {
        
        private Vim25Api.ClusterConfigSpecEx clusterSpecField;

        private string evcModeKeyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ClusterConfigSpecEx clusterSpec {
            get {
                return this.clusterSpecField;
            }
            set {
                this.clusterSpecField = value;
            }
        }
        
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
    }
}
