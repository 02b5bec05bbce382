namespace Vim25Api {
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineConfigOption : DynamicData {
        
        /// <summary>
        /// Typed with XmlTypeAttribute in the "urn:vim25" namespace. Renaming the class or changing
        /// that namespace changes the XML type name the service sees.
        /// </summary>
        private string versionField;
        
        private string descriptionField;
        
        /// <summary>
        /// Serialized with XmlElementAttribute("guestOSDescriptor"), so each entry becomes a
        /// repeated sibling element with no wrapper element. A null array writes nothing, and so
        /// does an empty one. After a round trip, an empty array comes back as null, not as a
        /// zero-length array.
        /// </summary>
        private GuestOsDescriptor[] guestOSDescriptorField;
        
        /// <summary>
        /// Plain int with no ShouldSerialize method, so this is always written, and an unset value
        /// goes out as 0. It cannot tell "not given" apart from index 0. If it is read as an index
        /// into guestOSDescriptor, check the bounds first, because nothing here ties the two
        /// together.
        /// </summary>
        private int guestOSDefaultIndexField;
        
        private VirtualHardwareOption hardwareOptionsField;
        
        private VirtualMachineCapability capabilitiesField;
        
        private DatastoreOption datastoreField;
        
        /// <summary>
        /// Written as repeated "defaultDevice" elements. Null and empty both emit nothing.
        /// </summary>
        private VirtualDevice[] defaultDeviceField;
        
        /// <summary>
        /// Each string is its own "supportedMonitorType" element. A null entry inside the array is
        /// skipped rather than written as an empty element, so element positions do not have to
        /// match array indexes.
        /// </summary>
        private string[] supportedMonitorTypeField;
        
        private string[] supportedOvfEnvironmentTransportField;
        
        private string[] supportedOvfInstallTransportField;
        
        /// <summary>
        /// Repeated "propertyRelations" elements with no wrapper. Null and empty both produce no
        /// output.
        /// </summary>
        private VirtualMachinePropertyRelation[] propertyRelationsField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("guestOSDescriptor")]
        public GuestOsDescriptor[] guestOSDescriptor {
            get {
                return this.guestOSDescriptorField;
            }
            set {
                this.guestOSDescriptorField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int guestOSDefaultIndex {
            get {
                return this.guestOSDefaultIndexField;
            }
            set {
                this.guestOSDefaultIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualHardwareOption hardwareOptions {
            get {
                return this.hardwareOptionsField;
            }
            set {
                this.hardwareOptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineCapability capabilities {
            get {
                return this.capabilitiesField;
            }
            set {
                this.capabilitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DatastoreOption datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("defaultDevice")]
        public VirtualDevice[] defaultDevice {
            get {
                return this.defaultDeviceField;
            }
            set {
                this.defaultDeviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("supportedMonitorType")]
        public string[] supportedMonitorType {
            get {
                return this.supportedMonitorTypeField;
            }
            set {
                this.supportedMonitorTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("supportedOvfEnvironmentTransport")]
        public string[] supportedOvfEnvironmentTransport {
            get {
                return this.supportedOvfEnvironmentTransportField;
            }
            set {
                this.supportedOvfEnvironmentTransportField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("supportedOvfInstallTransport")]
        public string[] supportedOvfInstallTransport {
            get {
                return this.supportedOvfInstallTransportField;
            }
            set {
                this.supportedOvfInstallTransportField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("propertyRelations")]
        public VirtualMachinePropertyRelation[] propertyRelations {
            get {
                return this.propertyRelationsField;
            }
            set {
                this.propertyRelationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineConfigOptionDescriptor : DynamicData {
        
        private string keyField;
        
        private string descriptionField;
        
        /// <summary>
        /// Each reference becomes its own "host" element. A null or empty array sends no host
        /// elements at all.
        /// </summary>
        private ManagedObjectReference[] hostField;
        
        /// <summary>
        /// Nullable so that "not set" can be left out of the XML. Only
        /// ShouldSerializecreateSupported below decides whether it is written.
        /// </summary>
        private System.Nullable<bool> createSupportedField;
        
        private System.Nullable<bool> defaultConfigOptionField;
        
        private System.Nullable<bool> runSupportedField;
        
        private System.Nullable<bool> upgradeSupportedField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("host")]
        public ManagedObjectReference[] host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> createSupported {
            get {
                return this.createSupportedField;
            }
            set {
                this.createSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> defaultConfigOption {
            get {
                return this.defaultConfigOptionField;
            }
            set {
                this.defaultConfigOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> runSupported {
            get {
                return this.runSupportedField;
            }
            set {
                this.runSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> upgradeSupported {
            get {
                return this.upgradeSupportedField;
            }
            set {
                this.upgradeSupportedField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by name, as "ShouldSerialize" plus the exact property
        /// name, and skips the element when it returns false. Without it, a null
        /// Nullable&lt;bool&gt; would be written as an element carrying xsi:nil. Renaming
        /// createSupported without renaming this method silently brings that element back.
        /// </summary>
        public bool ShouldSerializecreateSupported() {
            // True only when a value was assigned. An explicit false is still sent, so false and
            // "unset" stay distinct on the wire.
            return this.createSupported.HasValue;
        }
        
        /// <summary>
        /// Same name-based pairing as above. It keeps defaultConfigOption out of the XML while it
        /// is null.
        /// </summary>
        public bool ShouldSerializedefaultConfigOption() {
            return this.defaultConfigOption.HasValue;
        }
        
        /// <summary>
        /// Name-based pairing with runSupported. It returns false only for null, so an explicit
        /// false is still written.
        /// </summary>
        public bool ShouldSerializerunSupported() {
            return this.runSupported.HasValue;
        }
        
        /// <summary>
        /// Name-based pairing with upgradeSupported. It omits the element only while the value is
        /// null.
        /// </summary>
        public bool ShouldSerializeupgradeSupported() {
            return this.upgradeSupported.HasValue;
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineConfigSpec : DynamicData {
        
        /// <summary>
        /// Reference-typed members such as this string are left out of the XML when null, because
        /// XmlElementAttribute defaults to IsNullable false. They need no ShouldSerialize method.
        /// An empty string is still written as an empty element.
        /// </summary>
        private string changeVersionField;
        
        private string nameField;
        
        private string versionField;
        
        /// <summary>
        /// Nullable DateTime, written as an xs:dateTime only when set. The DateTime Kind decides
        /// whether an offset or "Z" appears in the text, so the Kind of the assigned value matters.
        /// </summary>
        private System.Nullable<System.DateTime> createDateField;
        
        private string uuidField;
        
        private string instanceUuidField;
        
        /// <summary>
        /// Each long becomes its own "npivNodeWorldWideName" element, in array order. Null and
        /// empty arrays send nothing.
        /// </summary>
        private long[] npivNodeWorldWideNameField;
        
        /// <summary>
        /// Each long becomes its own "npivPortWorldWideName" element, in array order. Null and
        /// empty both write nothing.
        /// </summary>
        private long[] npivPortWorldWideNameField;
        
        private string npivWorldWideNameTypeField;
        
        /// <summary>
        /// Nullable short: the range is -32768 to 32767, and it is omitted when null through
        /// ShouldSerializenpivDesiredNodeWwns.
        /// </summary>
        private System.Nullable<short> npivDesiredNodeWwnsField;
        
        /// <summary>
        /// Nullable short with the same range as npivDesiredNodeWwns. It is omitted when null.
        /// </summary>
        private System.Nullable<short> npivDesiredPortWwnsField;
        
        private System.Nullable<bool> npivTemporaryDisabledField;
        
        private System.Nullable<bool> npivOnNonRdmDisksField;
        
        private string npivWorldWideNameOpField;
        
        private string locationIdField;
        
        private string guestIdField;
        
        private string alternateGuestNameField;
        
        private string annotationField;
        
        private VirtualMachineFileInfo filesField;
        
        private ToolsConfigInfo toolsField;
        
        private VirtualMachineFlagInfo flagsField;
        
        private VirtualMachineConsolePreferences consolePreferencesField;
        
        private VirtualMachineDefaultPowerOpInfo powerOpInfoField;
        
        /// <summary>
        /// Nullable so that a change spec can leave the CPU count untouched. Null means the element
        /// is left out, which is not the same as sending 0.
        /// </summary>
        private System.Nullable<int> numCPUsField;
        
        private VirtualMachineVcpuConfig[] vcpuConfigField;
        
        private System.Nullable<int> numCoresPerSocketField;
        
        /// <summary>
        /// Nullable long, omitted when null. A value of 0 is still written, so clear this field
        /// rather than zeroing it when no change is meant.
        /// </summary>
        private System.Nullable<long> memoryMBField;
        
        private System.Nullable<bool> memoryHotAddEnabledField;
        
        private System.Nullable<bool> cpuHotAddEnabledField;
        
        private System.Nullable<bool> cpuHotRemoveEnabledField;
        
        private System.Nullable<bool> virtualICH7MPresentField;
        
        private System.Nullable<bool> virtualSMCPresentField;
        
        /// <summary>
        /// Each change becomes a repeated "deviceChange" element, in array order. Null or empty
        /// sends no device changes.
        /// </summary>
        private VirtualDeviceConfigSpec[] deviceChangeField;
        
        private ResourceAllocationInfo cpuAllocationField;
        
        private ResourceAllocationInfo memoryAllocationField;
        
        private LatencySensitivity latencySensitivityField;
        
        private VirtualMachineAffinityInfo cpuAffinityField;
        
        private VirtualMachineAffinityInfo memoryAffinityField;
        
        private VirtualMachineNetworkShaperInfo networkShaperField;
        
        /// <summary>
        /// Each entry becomes a repeated "cpuFeatureMask" element. Null and empty both produce no
        /// elements.
        /// </summary>
        private VirtualMachineCpuIdInfoSpec[] cpuFeatureMaskField;
        
        /// <summary>
        /// Each option becomes a repeated "extraConfig" element. Leaving the array null sends no
        /// extraConfig at all.
        /// </summary>
        private OptionValue[] extraConfigField;
        
        private string swapPlacementField;
        
        private VirtualMachineBootOptions bootOptionsField;
        
        private VmConfigSpec vAppConfigField;
        
        private FaultToleranceConfigInfo ftInfoField;
        
        private ReplicationConfigSpec repConfigField;
        
        /// <summary>
        /// Nullable flag, sent only when set, through ShouldSerializevAppConfigRemoved. It is an
        /// independent member with no link to vAppConfig in this class.
        /// </summary>
        private System.Nullable<bool> vAppConfigRemovedField;
        
        private System.Nullable<bool> vAssertsEnabledField;
        
        private System.Nullable<bool> changeTrackingEnabledField;
        
        private string firmwareField;
        
        private System.Nullable<int> maxMksConnectionsField;
        
        private System.Nullable<bool> guestAutoLockEnabledField;
        
        private ManagedByInfo managedByField;
        
        private System.Nullable<bool> memoryReservationLockedToMaxField;
        
        private System.Nullable<bool> nestedHVEnabledField;
        
        private System.Nullable<bool> vPMCEnabledField;
        
        private ScheduledHardwareUpgradeInfo scheduledHardwareUpgradeInfoField;
        
        /// <summary>
        /// Each profile spec becomes a repeated "vmProfile" element. Derived spec types are written
        /// with an xsi:type only if the serializer knows them, for example through XmlInclude on a
        /// base type or extra types passed to it.
        /// </summary>
        private VirtualMachineProfileSpec[] vmProfileField;
        
        private System.Nullable<bool> messageBusTunnelEnabledField;
        
        private CryptoSpec cryptoField;
        
        private string migrateEncryptionField;
        
        private VirtualMachineSgxInfo sgxInfoField;
        
        private VirtualMachineGuestMonitoringModeInfo guestMonitoringModeInfoField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string changeVersion {
            get {
                return this.changeVersionField;
            }
            set {
                this.changeVersionField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<System.DateTime> createDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceUuid {
            get {
                return this.instanceUuidField;
            }
            set {
                this.instanceUuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("npivNodeWorldWideName")]
        public long[] npivNodeWorldWideName {
            get {
                return this.npivNodeWorldWideNameField;
            }
            set {
                this.npivNodeWorldWideNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("npivPortWorldWideName")]
        public long[] npivPortWorldWideName {
            get {
                return this.npivPortWorldWideNameField;
            }
            set {
                this.npivPortWorldWideNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string npivWorldWideNameType {
            get {
                return this.npivWorldWideNameTypeField;
            }
            set {
                this.npivWorldWideNameTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<short> npivDesiredNodeWwns {
            get {
                return this.npivDesiredNodeWwnsField;
            }
            set {
                this.npivDesiredNodeWwnsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<short> npivDesiredPortWwns {
            get {
                return this.npivDesiredPortWwnsField;
            }
            set {
                this.npivDesiredPortWwnsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> npivTemporaryDisabled {
            get {
                return this.npivTemporaryDisabledField;
            }
            set {
                this.npivTemporaryDisabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> npivOnNonRdmDisks {
            get {
                return this.npivOnNonRdmDisksField;
            }
            set {
                this.npivOnNonRdmDisksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string npivWorldWideNameOp {
            get {
                return this.npivWorldWideNameOpField;
            }
            set {
                this.npivWorldWideNameOpField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string locationId {
            get {
                return this.locationIdField;
            }
            set {
                this.locationIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string guestId {
            get {
                return this.guestIdField;
            }
            set {
                this.guestIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string alternateGuestName {
            get {
                return this.alternateGuestNameField;
            }
            set {
                this.alternateGuestNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string annotation {
            get {
                return this.annotationField;
            }
            set {
                this.annotationField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineFileInfo files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ToolsConfigInfo tools {
            get {
                return this.toolsField;
            }
            set {
                this.toolsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineFlagInfo flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineConsolePreferences consolePreferences {
            get {
                return this.consolePreferencesField;
            }
            set {
                this.consolePreferencesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineDefaultPowerOpInfo powerOpInfo {
            get {
                return this.powerOpInfoField;
            }
            set {
                this.powerOpInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> numCPUs {
            get {
                return this.numCPUsField;
            }
            set {
                this.numCPUsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("vcpuConfig")]
        public VirtualMachineVcpuConfig[] vcpuConfig {
            get {
                return this.vcpuConfigField;
            }
            set {
                this.vcpuConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> numCoresPerSocket {
            get {
                return this.numCoresPerSocketField;
            }
            set {
                this.numCoresPerSocketField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> memoryMB {
            get {
                return this.memoryMBField;
            }
            set {
                this.memoryMBField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> memoryHotAddEnabled {
            get {
                return this.memoryHotAddEnabledField;
            }
            set {
                this.memoryHotAddEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> cpuHotAddEnabled {
            get {
                return this.cpuHotAddEnabledField;
            }
            set {
                this.cpuHotAddEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> cpuHotRemoveEnabled {
            get {
                return this.cpuHotRemoveEnabledField;
            }
            set {
                this.cpuHotRemoveEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> virtualICH7MPresent {
            get {
                return this.virtualICH7MPresentField;
            }
            set {
                this.virtualICH7MPresentField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> virtualSMCPresent {
            get {
                return this.virtualSMCPresentField;
            }
            set {
                this.virtualSMCPresentField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("deviceChange")]
        public VirtualDeviceConfigSpec[] deviceChange {
            get {
                return this.deviceChangeField;
            }
            set {
                this.deviceChangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ResourceAllocationInfo cpuAllocation {
            get {
                return this.cpuAllocationField;
            }
            set {
                this.cpuAllocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ResourceAllocationInfo memoryAllocation {
            get {
                return this.memoryAllocationField;
            }
            set {
                this.memoryAllocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LatencySensitivity latencySensitivity {
            get {
                return this.latencySensitivityField;
            }
            set {
                this.latencySensitivityField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineAffinityInfo cpuAffinity {
            get {
                return this.cpuAffinityField;
            }
            set {
                this.cpuAffinityField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineAffinityInfo memoryAffinity {
            get {
                return this.memoryAffinityField;
            }
            set {
                this.memoryAffinityField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineNetworkShaperInfo networkShaper {
            get {
                return this.networkShaperField;
            }
            set {
                this.networkShaperField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("cpuFeatureMask")]
        public VirtualMachineCpuIdInfoSpec[] cpuFeatureMask {
            get {
                return this.cpuFeatureMaskField;
            }
            set {
                this.cpuFeatureMaskField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("extraConfig")]
        public OptionValue[] extraConfig {
            get {
                return this.extraConfigField;
            }
            set {
                this.extraConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string swapPlacement {
            get {
                return this.swapPlacementField;
            }
            set {
                this.swapPlacementField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineBootOptions bootOptions {
            get {
                return this.bootOptionsField;
            }
            set {
                this.bootOptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VmConfigSpec vAppConfig {
            get {
                return this.vAppConfigField;
            }
            set {
                this.vAppConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FaultToleranceConfigInfo ftInfo {
            get {
                return this.ftInfoField;
            }
            set {
                this.ftInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ReplicationConfigSpec repConfig {
            get {
                return this.repConfigField;
            }
            set {
                this.repConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vAppConfigRemoved {
            get {
                return this.vAppConfigRemovedField;
            }
            set {
                this.vAppConfigRemovedField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vAssertsEnabled {
            get {
                return this.vAssertsEnabledField;
            }
            set {
                this.vAssertsEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> changeTrackingEnabled {
            get {
                return this.changeTrackingEnabledField;
            }
            set {
                this.changeTrackingEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string firmware {
            get {
                return this.firmwareField;
            }
            set {
                this.firmwareField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxMksConnections {
            get {
                return this.maxMksConnectionsField;
            }
            set {
                this.maxMksConnectionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> guestAutoLockEnabled {
            get {
                return this.guestAutoLockEnabledField;
            }
            set {
                this.guestAutoLockEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedByInfo managedBy {
            get {
                return this.managedByField;
            }
            set {
                this.managedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> memoryReservationLockedToMax {
            get {
                return this.memoryReservationLockedToMaxField;
            }
            set {
                this.memoryReservationLockedToMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> nestedHVEnabled {
            get {
                return this.nestedHVEnabledField;
            }
            set {
                this.nestedHVEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vPMCEnabled {
            get {
                return this.vPMCEnabledField;
            }
            set {
                this.vPMCEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ScheduledHardwareUpgradeInfo scheduledHardwareUpgradeInfo {
            get {
                return this.scheduledHardwareUpgradeInfoField;
            }
            set {
                this.scheduledHardwareUpgradeInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("vmProfile")]
        public VirtualMachineProfileSpec[] vmProfile {
            get {
                return this.vmProfileField;
            }
            set {
                this.vmProfileField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> messageBusTunnelEnabled {
            get {
                return this.messageBusTunnelEnabledField;
            }
            set {
                this.messageBusTunnelEnabledField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string migrateEncryption {
            get {
                return this.migrateEncryptionField;
            }
            set {
                this.migrateEncryptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineSgxInfo sgxInfo {
            get {
                return this.sgxInfoField;
            }
            set {
                this.sgxInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineGuestMonitoringModeInfo guestMonitoringModeInfo {
            get {
                return this.guestMonitoringModeInfoField;
            }
            set {
                this.guestMonitoringModeInfoField = value;
            }
        }
        
        /// <summary>
        /// Name-matched ShouldSerialize hook for XmlSerializer. Returning false drops createDate
        /// instead of writing a nil element. It must keep the exact property name.
        /// </summary>
        public bool ShouldSerializecreateDate() {
            // False only when createDate is null. Any assigned DateTime, including
            // DateTime.MinValue, is written.
            return this.createDate.HasValue;
        }
        
        /// <summary>
        /// Omits npivDesiredNodeWwns while it is null. An explicit 0 is still sent.
        /// </summary>
        public bool ShouldSerializenpivDesiredNodeWwns() {
            return this.npivDesiredNodeWwns.HasValue;
        }
        
        /// <summary>
        /// Omits npivDesiredPortWwns while it is null. An explicit 0 is still sent.
        /// </summary>
        public bool ShouldSerializenpivDesiredPortWwns() {
            return this.npivDesiredPortWwns.HasValue;
        }
        
        /// <summary>
        /// Keeps npivTemporaryDisabled out while it is null. An explicit false is still written.
        /// </summary>
        public bool ShouldSerializenpivTemporaryDisabled() {
            return this.npivTemporaryDisabled.HasValue;
        }
        
        /// <summary>
        /// Keeps npivOnNonRdmDisks out while it is null. An explicit false is still written.
        /// </summary>
        public bool ShouldSerializenpivOnNonRdmDisks() {
            return this.npivOnNonRdmDisks.HasValue;
        }
        
        /// <summary>
        /// Keeps numCPUs out while it is null. Setting 0 would send 0, not "no change".
        /// </summary>
        public bool ShouldSerializenumCPUs() {
            return this.numCPUs.HasValue;
        }
        
        /// <summary>
        /// Omits numCoresPerSocket while it is null. Any assigned number, including 0, is written.
        /// </summary>
        public bool ShouldSerializenumCoresPerSocket() {
            return this.numCoresPerSocket.HasValue;
        }
        
        /// <summary>
        /// Omits memoryMB while it is null. Any assigned long, including 0, is written.
        /// </summary>
        public bool ShouldSerializememoryMB() {
            return this.memoryMB.HasValue;
        }
        
        /// <summary>
        /// Omits memoryHotAddEnabled while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializememoryHotAddEnabled() {
            return this.memoryHotAddEnabled.HasValue;
        }
        
        /// <summary>
        /// Omits cpuHotAddEnabled while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializecpuHotAddEnabled() {
            return this.cpuHotAddEnabled.HasValue;
        }
        
        /// <summary>
        /// Omits cpuHotRemoveEnabled while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializecpuHotRemoveEnabled() {
            return this.cpuHotRemoveEnabled.HasValue;
        }
        
        /// <summary>
        /// Omits virtualICH7MPresent while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializevirtualICH7MPresent() {
            return this.virtualICH7MPresent.HasValue;
        }
        
        /// <summary>
        /// Omits virtualSMCPresent while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializevirtualSMCPresent() {
            return this.virtualSMCPresent.HasValue;
        }
        
        /// <summary>
        /// Omits vAppConfigRemoved while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializevAppConfigRemoved() {
            return this.vAppConfigRemoved.HasValue;
        }
        
        /// <summary>
        /// Omits vAssertsEnabled while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializevAssertsEnabled() {
            return this.vAssertsEnabled.HasValue;
        }
        
        /// <summary>
        /// Omits changeTrackingEnabled while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializechangeTrackingEnabled() {
            return this.changeTrackingEnabled.HasValue;
        }
        
        /// <summary>
        /// Omits maxMksConnections while it is null. An explicit 0 is still written.
        /// </summary>
        public bool ShouldSerializemaxMksConnections() {
            return this.maxMksConnections.HasValue;
        }
        
        /// <summary>
        /// Omits guestAutoLockEnabled while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializeguestAutoLockEnabled() {
            return this.guestAutoLockEnabled.HasValue;
        }
        
        /// <summary>
        /// Omits memoryReservationLockedToMax while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializememoryReservationLockedToMax() {
            return this.memoryReservationLockedToMax.HasValue;
        }
        
        /// <summary>
        /// Omits nestedHVEnabled while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializenestedHVEnabled() {
            return this.nestedHVEnabled.HasValue;
        }
        
        /// <summary>
        /// Omits vPMCEnabled while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializevPMCEnabled() {
            return this.vPMCEnabled.HasValue;
        }
        
        /// <summary>
        /// Omits messageBusTunnelEnabled while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializemessageBusTunnelEnabled() {
            return this.messageBusTunnelEnabled.HasValue;
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineConfigSummary : DynamicData {
        
        private string nameField;
        
        /// <summary>
        /// Plain bool with no ShouldSerialize method, so it is always written, and an unset value
        /// goes out as false.
        /// </summary>
        private bool templateField;
        
        private string vmPathNameField;
        
        /// <summary>
        /// Nullable int in megabytes, with a maximum of 2147483647. It is omitted when null.
        /// </summary>
        private System.Nullable<int> memorySizeMBField;
        
        private System.Nullable<int> cpuReservationField;
        
        private System.Nullable<int> memoryReservationField;
        
        private System.Nullable<int> numCpuField;
        
        private System.Nullable<int> numEthernetCardsField;
        
        private System.Nullable<int> numVirtualDisksField;
        
        private string uuidField;
        
        private string instanceUuidField;
        
        private string guestIdField;
        
        private string guestFullNameField;
        
        private string annotationField;
        
        private VAppProductInfo productField;
        
        private System.Nullable<bool> installBootRequiredField;
        
        private FaultToleranceConfigInfo ftInfoField;
        
        private ManagedByInfo managedByField;
        
        private System.Nullable<bool> tpmPresentField;
        
        private System.Nullable<int> numVmiopBackingsField;
        
        private string hwVersionField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmPathName {
            get {
                return this.vmPathNameField;
            }
            set {
                this.vmPathNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> memorySizeMB {
            get {
                return this.memorySizeMBField;
            }
            set {
                this.memorySizeMBField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> cpuReservation {
            get {
                return this.cpuReservationField;
            }
            set {
                this.cpuReservationField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> memoryReservation {
            get {
                return this.memoryReservationField;
            }
            set {
                this.memoryReservationField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> numCpu {
            get {
                return this.numCpuField;
            }
            set {
                this.numCpuField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> numEthernetCards {
            get {
                return this.numEthernetCardsField;
            }
            set {
                this.numEthernetCardsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> numVirtualDisks {
            get {
                return this.numVirtualDisksField;
            }
            set {
                this.numVirtualDisksField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceUuid {
            get {
                return this.instanceUuidField;
            }
            set {
                this.instanceUuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string guestId {
            get {
                return this.guestIdField;
            }
            set {
                this.guestIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string guestFullName {
            get {
                return this.guestFullNameField;
            }
            set {
                this.guestFullNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string annotation {
            get {
                return this.annotationField;
            }
            set {
                this.annotationField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppProductInfo product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> installBootRequired {
            get {
                return this.installBootRequiredField;
            }
            set {
                this.installBootRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FaultToleranceConfigInfo ftInfo {
            get {
                return this.ftInfoField;
            }
            set {
                this.ftInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedByInfo managedBy {
            get {
                return this.managedByField;
            }
            set {
                this.managedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> tpmPresent {
            get {
                return this.tpmPresentField;
            }
            set {
                this.tpmPresentField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> numVmiopBackings {
            get {
                return this.numVmiopBackingsField;
            }
            set {
                this.numVmiopBackingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hwVersion {
            get {
                return this.hwVersionField;
            }
            set {
                this.hwVersionField = value;
            }
        }
        
        /// <summary>
        /// Name-matched hook. It leaves memorySizeMB out while it is null, and an explicit 0 is
        /// still written.
        /// </summary>
        public bool ShouldSerializememorySizeMB() {
            return this.memorySizeMB.HasValue;
        }
        
        /// <summary>
        /// Leaves cpuReservation out while it is null. An explicit 0 is still written.
        /// </summary>
        public bool ShouldSerializecpuReservation() {
            return this.cpuReservation.HasValue;
        }
        
        /// <summary>
        /// Leaves memoryReservation out while it is null. An explicit 0 is still written.
        /// </summary>
        public bool ShouldSerializememoryReservation() {
            return this.memoryReservation.HasValue;
        }
        
        /// <summary>
        /// Leaves numCpu out while it is null. An explicit 0 is still written.
        /// </summary>
        public bool ShouldSerializenumCpu() {
            return this.numCpu.HasValue;
        }
        
        /// <summary>
        /// Leaves numEthernetCards out while it is null. An explicit 0 is still written.
        /// </summary>
        public bool ShouldSerializenumEthernetCards() {
            return this.numEthernetCards.HasValue;
        }
        
        /// <summary>
        /// Leaves numVirtualDisks out while it is null. An explicit 0 is still written.
        /// </summary>
        public bool ShouldSerializenumVirtualDisks() {
            return this.numVirtualDisks.HasValue;
        }
        
        /// <summary>
        /// Leaves installBootRequired out while it is null. An explicit false is still written.
        /// </summary>
        public bool ShouldSerializeinstallBootRequired() {
            return this.installBootRequired.HasValue;
        }
        
        /// <summary>
        /// Leaves tpmPresent out while it is null. An explicit false is still written.
        /// </summary>
        public bool ShouldSerializetpmPresent() {
            return this.tpmPresent.HasValue;
        }
        
        /// <summary>
        /// Leaves numVmiopBackings out while it is null. An explicit 0 is still written.
        /// </summary>
        public bool ShouldSerializenumVmiopBackings() {
            return this.numVmiopBackings.HasValue;
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineConsolePreferences : DynamicData {
        
        /// <summary>
        /// All three preferences are nullable, so a caller can send just the ones it sets. Each
        /// null one is dropped by its ShouldSerialize method below.
        /// </summary>
        private System.Nullable<bool> powerOnWhenOpenedField;
        
        private System.Nullable<bool> enterFullScreenOnPowerOnField;
        
        private System.Nullable<bool> closeOnPowerOffOrSuspendField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> powerOnWhenOpened {
            get {
                return this.powerOnWhenOpenedField;
            }
            set {
                this.powerOnWhenOpenedField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> enterFullScreenOnPowerOn {
            get {
                return this.enterFullScreenOnPowerOnField;
            }
            set {
                this.enterFullScreenOnPowerOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> closeOnPowerOffOrSuspend {
            get {
                return this.closeOnPowerOffOrSuspendField;
            }
            set {
                this.closeOnPowerOffOrSuspendField = value;
            }
        }
        
        /// <summary>
        /// Name-matched hook for XmlSerializer. A null powerOnWhenOpened is omitted, and false is
        /// sent.
        /// </summary>
        public bool ShouldSerializepowerOnWhenOpened() {
            return this.powerOnWhenOpened.HasValue;
        }
        
        /// <summary>
        /// Omits enterFullScreenOnPowerOn while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializeenterFullScreenOnPowerOn() {
            return this.enterFullScreenOnPowerOn.HasValue;
        }
        
        /// <summary>
        /// Omits closeOnPowerOffOrSuspend while it is null. An explicit false is sent.
        /// </summary>
        public bool ShouldSerializecloseOnPowerOffOrSuspend() {
            return this.closeOnPowerOffOrSuspend.HasValue;
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineContentLibraryItemInfo : DynamicData {
        
        private string contentLibraryItemUuidField;
        
        private string contentLibraryItemVersionField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string contentLibraryItemUuid {
            get {
                return this.contentLibraryItemUuidField;
            }
            set {
                this.contentLibraryItemUuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string contentLibraryItemVersion {
            get {
                return this.contentLibraryItemVersionField;
            }
            set {
                this.contentLibraryItemVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineCpuIdInfoSpec : ArrayUpdateSpec {
        
        /// <summary>
        /// Null info is left out of the XML. Any other members come from ArrayUpdateSpec.
        /// </summary>
        private HostCpuIdInfo infoField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostCpuIdInfo info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineDatastoreInfo : VirtualMachineTargetInfo {
        
        private DatastoreSummary datastoreField;
        
        private DatastoreCapability capabilityField;
        
        /// <summary>
        /// Plain long with no ShouldSerialize method, so it is always written, and an unset value
        /// goes out as 0. The other size limits below are nullable and can be absent.
        /// </summary>
        private long maxFileSizeField;
        
        private System.Nullable<long> maxVirtualDiskCapacityField;
        
        private System.Nullable<long> maxPhysicalRDMFileSizeField;
        
        private System.Nullable<long> maxVirtualRDMFileSizeField;
        
        private string modeField;
        
        private string vStorageSupportField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DatastoreSummary datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DatastoreCapability capability {
            get {
                return this.capabilityField;
            }
            set {
                this.capabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long maxFileSize {
            get {
                return this.maxFileSizeField;
            }
            set {
                this.maxFileSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> maxVirtualDiskCapacity {
            get {
                return this.maxVirtualDiskCapacityField;
            }
            set {
                this.maxVirtualDiskCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> maxPhysicalRDMFileSize {
            get {
                return this.maxPhysicalRDMFileSizeField;
            }
            set {
                this.maxPhysicalRDMFileSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> maxVirtualRDMFileSize {
            get {
                return this.maxVirtualRDMFileSizeField;
            }
            set {
                this.maxVirtualRDMFileSizeField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vStorageSupport {
            get {
                return this.vStorageSupportField;
            }
            set {
                this.vStorageSupportField = value;
            }
        }
        
        /// <summary>
        /// Drops maxVirtualDiskCapacity while it is null. An explicit 0 is still written.
        /// </summary>
        public bool ShouldSerializemaxVirtualDiskCapacity() {
            return this.maxVirtualDiskCapacity.HasValue;
        }
        
        /// <summary>
        /// Drops maxPhysicalRDMFileSize while it is null. An explicit 0 is still written.
        /// </summary>
        public bool ShouldSerializemaxPhysicalRDMFileSize() {
            return this.maxPhysicalRDMFileSize.HasValue;
        }
        
        /// <summary>
        /// Drops maxVirtualRDMFileSize while it is null. An explicit 0 is still written.
        /// </summary>
        public bool ShouldSerializemaxVirtualRDMFileSize() {
            return this.maxVirtualRDMFileSize.HasValue;
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineDatastoreVolumeOption : DynamicData {
        
        private string fileSystemTypeField;
        
        private System.Nullable<int> majorVersionField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string fileSystemType {
            get {
                return this.fileSystemTypeField;
            }
            set {
                this.fileSystemTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> majorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        /// <summary>
        /// Drops majorVersion while it is null. An explicit 0 is still written.
        /// </summary>
        public bool ShouldSerializemajorVersion() {
            return this.majorVersion.HasValue;
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineDefaultPowerOpInfo : DynamicData {
        
        /// <summary>
        /// All members here are strings, so each is omitted when null and needs no ShouldSerialize
        /// method.
        /// </summary>
        private string powerOffTypeField;
        
        private string suspendTypeField;
        
        private string resetTypeField;
        
        private string defaultPowerOffTypeField;
        
        private string defaultSuspendTypeField;
        
        private string defaultResetTypeField;
        
        private string standbyActionField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string powerOffType {
            get {
                return this.powerOffTypeField;
            }
            set {
                this.powerOffTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string suspendType {
            get {
                return this.suspendTypeField;
            }
            set {
                this.suspendTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string resetType {
            get {
                return this.resetTypeField;
            }
            set {
                this.resetTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultPowerOffType {
            get {
                return this.defaultPowerOffTypeField;
            }
            set {
                this.defaultPowerOffTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultSuspendType {
            get {
                return this.defaultSuspendTypeField;
            }
            set {
                this.defaultSuspendTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultResetType {
            get {
                return this.defaultResetTypeField;
            }
            set {
                this.defaultResetTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string standbyAction {
            get {
                return this.standbyActionField;
            }
            set {
                this.standbyActionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineDefaultProfileSpec : VirtualMachineProfileSpec {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineDefinedProfileSpec : VirtualMachineProfileSpec {
        
        private string profileIdField;
        
        private ReplicationSpec replicationSpecField;
        
        private VirtualMachineProfileRawData profileDataField;
        
        /// <summary>
        /// Each pair becomes a repeated "profileParams" element. Null and empty both send nothing.
        /// </summary>
        private KeyValue[] profileParamsField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profileId {
            get {
                return this.profileIdField;
            }
            set {
                this.profileIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ReplicationSpec replicationSpec {
            get {
                return this.replicationSpecField;
            }
            set {
                this.replicationSpecField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineProfileRawData profileData {
            get {
                return this.profileDataField;
            }
            set {
                this.profileDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("profileParams")]
        public KeyValue[] profileParams {
            get {
                return this.profileParamsField;
            }
            set {
                this.profileParamsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineDeviceRuntimeInfo : DynamicData {
        
        /// <summary>
        /// Declared as the base state type, so a derived instance is written with an xsi:type. That
        /// works only for subtypes listed through XmlInclude on
        /// VirtualMachineDeviceRuntimeInfoDeviceRuntimeState.
        /// </summary>
        private VirtualMachineDeviceRuntimeInfoDeviceRuntimeState runtimeStateField;
        
        /// <summary>
        /// Plain int with no ShouldSerialize method, so it is always written, and an unset value
        /// goes out as 0.
        /// </summary>
        private int keyField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineDeviceRuntimeInfoDeviceRuntimeState runtimeState {
            get {
                return this.runtimeStateField;
            }
            set {
                this.runtimeStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int key {
            get {
                return this.keyField;
            }
            set {
                // Any int value is accepted as is. Nothing here checks it.
                this.keyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineDeviceRuntimeInfoVirtualEthernetCardRuntimeState))]
    public class VirtualMachineDeviceRuntimeInfoDeviceRuntimeState : DynamicData {
    }
}
