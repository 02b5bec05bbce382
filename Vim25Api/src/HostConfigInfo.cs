/*
 * Gathers a host's configuration report into one object of settable properties for XML
 * serialization in the urn:vim25 namespace and for data contract serialization. Data moves only
 * through the getters and setters: nothing here computes, validates or links one member to
 * another, so keeping related members consistent is up to whoever fills the object. Three members
 * are nullable value types, and each is paired with a ShouldSerialize method so that XmlSerializer
 * writes it only when set; the other members are left out of the XML when null. Arrays use
 * XmlElement, so their items appear as repeated sibling elements with no wrapper.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// SerializableAttribute makes runtime formatter serialization store the private fields by
    /// their names. Renaming a Field member therefore breaks data formatted under the old name,
    /// even though the XML and data contract names come from the properties.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostConfigInfo : DynamicData {
        
        /// <summary>
        /// Like every field here, it starts at its type's default, because nothing initializes the
        /// fields and no constructor is declared.
        /// </summary>
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// Same AboutInfo type as HostConfigSummary.product, so a value read from one can be
        /// assigned to the other without conversion.
        /// </summary>
        private AboutInfo productField;
        
        private HostDeploymentInfo deploymentInfoField;
        
        private HostHyperThreadScheduleInfo hyperThreadField;
        
        private ServiceConsoleReservationInfo consoleReservationField;
        
        private VirtualMachineMemoryReservationInfo virtualMachineReservationField;
        
        private HostStorageDeviceInfo storageDeviceField;
        
        private HostMultipathStateInfo multipathStateField;
        
        private HostFileSystemVolumeInfo fileSystemVolumeField;
        
        /// <summary>
        /// Flattened by XmlElement into one systemFile element per string, so {"a","b"} writes two
        /// systemFile elements. A null or empty array writes none, so the XML doesn't tell the two
        /// apart.
        /// </summary>
        private string[] systemFileField;
        
        private HostNetworkInfo networkField;
        
        private HostVMotionInfo vmotionField;
        
        private HostVirtualNicManagerInfo virtualNicManagerInfoField;
        
        private HostNetCapabilities capabilitiesField;
        
        private HostDatastoreSystemCapabilities datastoreCapabilitiesField;
        
        private HostNetOffloadCapabilities offloadCapabilitiesField;
        
        private HostServiceInfo serviceField;
        
        private HostFirewallInfo firewallField;
        
        private HostAutoStartManagerConfig autoStartField;
        
        private HostDiagnosticPartition activeDiagnosticPartitionField;
        
        /// <summary>
        /// option holds OptionValue items and optionDef holds OptionDef items. The two arrays are
        /// independent: nothing here matches an item in one to an item in the other, or keeps their
        /// lengths equal.
        /// </summary>
        private OptionValue[] optionField;
        
        private OptionDef[] optionDefField;
        
        /// <summary>
        /// A plain string with no format check. Null omits the element, while an empty string
        /// writes an empty element.
        /// </summary>
        private string datastorePrincipalField;
        
        private ManagedObjectReference localSwapDatastoreField;
        
        private HostSystemSwapConfiguration systemSwapConfigurationField;
        
        private HostSystemResourceInfo systemResourcesField;
        
        private HostDateTimeInfo dateTimeInfoField;
        
        private HostFlagInfo flagsField;
        
        /// <summary>
        /// A nullable bool, so absence is a third state distinct from false. Null writes no element
        /// (through ShouldSerializeadminDisabled), and true or false writes that value.
        /// </summary>
        private System.Nullable<bool> adminDisabledField;
        
        /// <summary>
        /// Nullable wrapper around the HostLockdownMode enum. When set, XmlSerializer writes the
        /// enum value's XML name as text; when null, ShouldSerializelockdownMode suppresses the
        /// element.
        /// </summary>
        private System.Nullable<HostLockdownMode> lockdownModeField;
        
        private HostIpmiInfo ipmiField;
        
        /// <summary>
        /// sslThumbprintInfo holds one HostSslThumbprintInfo, while sslThumbprintData holds an
        /// array of the same type. They are separate members, and nothing here checks that the
        /// single value also appears among the array items.
        /// </summary>
        private HostSslThumbprintInfo sslThumbprintInfoField;
        
        private HostSslThumbprintInfo[] sslThumbprintDataField;
        
        /// <summary>
        /// Declared as sbyte[], unlike the byte[] checksum members below. XmlSerializer writes
        /// byte[] as one base64 element, but sbyte[] gets no such treatment, so each value in the
        /// -128 to 127 range goes out as its own certificate element; {-1, 5} writes two.
        /// </summary>
        private sbyte[] certificateField;
        
        private HostPciPassthruInfo[] pciPassthruInfoField;
        
        private HostAuthenticationManagerInfo authenticationManagerInfoField;
        
        /// <summary>
        /// HostFeatureVersionInfo[] is also the type of HostConfigSummary.featureVersion, so the
        /// array can be handed across directly; both objects then hold the same array instance.
        /// </summary>
        private HostFeatureVersionInfo[] featureVersionField;
        
        private PowerSystemCapability powerSystemCapabilityField;
        
        private PowerSystemInfo powerSystemInfoField;
        
        private HostCacheConfigurationInfo[] cacheConfigurationInfoField;
        
        private System.Nullable<bool> wakeOnLanCapableField;
        
        /// <summary>
        /// featureCapability and maskedFeatureCapability are both HostFeatureCapability arrays.
        /// They differ only in which property, and so which element name, holds the items, and no
        /// code here derives one from the other.
        /// </summary>
        private HostFeatureCapability[] featureCapabilityField;
        
        private HostFeatureCapability[] maskedFeatureCapabilityField;
        
        private HostVFlashManagerVFlashConfigInfo vFlashConfigInfoField;
        
        private VsanHostConfigInfo vsanHostConfigField;
        
        private string[] domainListField;
        
        /// <summary>
        /// The three checksum members are byte[], which XmlSerializer encodes as base64 text in a
        /// single element per member; the bytes 0x01 0x02 become AQI=. Null omits the element.
        /// </summary>
        private byte[] scriptCheckSumField;
        
        private byte[] hostConfigCheckSumField;
        
        private byte[] descriptionTreeCheckSumField;
        
        private HostGraphicsInfo[] graphicsInfoField;
        
        /// <summary>
        /// A plain string array written as repeated elements; its values aren't checked against
        /// graphicsInfo or sharedGpuCapabilities.
        /// </summary>
        private string[] sharedPassthruGpuTypesField;
        
        /// <summary>
        /// HostGraphicsConfig, and HostAssignableHardwareConfig further down, are the same types
        /// that HostConfigSpec uses, so a value read here can be set on a spec object as is.
        /// </summary>
        private HostGraphicsConfig graphicsConfigField;
        
        private HostSharedGpuCapabilities[] sharedGpuCapabilitiesField;
        
        private HostIoFilterInfo[] ioFilterInfoField;
        
        private HostSriovDevicePoolInfo[] sriovDevicePoolField;
        
        private HostAssignableHardwareBinding[] assignableHardwareBindingField;
        
        /// <summary>
        /// Last field. The class declares no constructor, so the compiler's implicit public
        /// parameterless one serves XmlSerializer, and a new instance holds none of this class's
        /// values until its properties are set.
        /// </summary>
        private HostAssignableHardwareConfig assignableHardwareConfigField;
        
        /// <summary>
        /// XmlElement gives no name, so each property's own name, including its case, becomes its
        /// element name. Renaming a property changes the XML and data contract format that peers
        /// must match.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public AboutInfo product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostDeploymentInfo deploymentInfo {
            get {
                return this.deploymentInfoField;
            }
            set {
                this.deploymentInfoField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostHyperThreadScheduleInfo hyperThread {
            get {
                return this.hyperThreadField;
            }
            set {
                this.hyperThreadField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ServiceConsoleReservationInfo consoleReservation {
            get {
                return this.consoleReservationField;
            }
            set {
                this.consoleReservationField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public VirtualMachineMemoryReservationInfo virtualMachineReservation {
            get {
                return this.virtualMachineReservationField;
            }
            set {
                this.virtualMachineReservationField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostStorageDeviceInfo storageDevice {
            get {
                return this.storageDeviceField;
            }
            set {
                this.storageDeviceField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostMultipathStateInfo multipathState {
            get {
                return this.multipathStateField;
            }
            set {
                this.multipathStateField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostFileSystemVolumeInfo fileSystemVolume {
            get {
                return this.fileSystemVolumeField;
            }
            set {
                this.fileSystemVolumeField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string[] systemFile {
            get {
                return this.systemFileField;
            }
            set {
                this.systemFileField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostNetworkInfo network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostVMotionInfo vmotion {
            get {
                return this.vmotionField;
            }
            set {
                this.vmotionField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostVirtualNicManagerInfo virtualNicManagerInfo {
            get {
                return this.virtualNicManagerInfoField;
            }
            set {
                this.virtualNicManagerInfoField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostNetCapabilities capabilities {
            get {
                return this.capabilitiesField;
            }
            set {
                this.capabilitiesField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostDatastoreSystemCapabilities datastoreCapabilities {
            get {
                return this.datastoreCapabilitiesField;
            }
            set {
                this.datastoreCapabilitiesField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostNetOffloadCapabilities offloadCapabilities {
            get {
                return this.offloadCapabilitiesField;
            }
            set {
                this.offloadCapabilitiesField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostServiceInfo service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostFirewallInfo firewall {
            get {
                return this.firewallField;
            }
            set {
                this.firewallField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostAutoStartManagerConfig autoStart {
            get {
                return this.autoStartField;
            }
            set {
                this.autoStartField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostDiagnosticPartition activeDiagnosticPartition {
            get {
                return this.activeDiagnosticPartitionField;
            }
            set {
                this.activeDiagnosticPartitionField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public OptionValue[] option {
            // Getters hand back the stored array itself, not a copy: a caller that changes
            // option[0] changes this object's contents too.
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public OptionDef[] optionDef {
            get {
                return this.optionDefField;
            }
            set {
                this.optionDefField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string datastorePrincipal {
            get {
                return this.datastorePrincipalField;
            }
            set {
                this.datastorePrincipalField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference localSwapDatastore {
            get {
                return this.localSwapDatastoreField;
            }
            set {
                this.localSwapDatastoreField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostSystemSwapConfiguration systemSwapConfiguration {
            get {
                return this.systemSwapConfigurationField;
            }
            set {
                this.systemSwapConfigurationField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostSystemResourceInfo systemResources {
            get {
                return this.systemResourcesField;
            }
            set {
                this.systemResourcesField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostDateTimeInfo dateTimeInfo {
            get {
                return this.dateTimeInfoField;
            }
            set {
                this.dateTimeInfoField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostFlagInfo flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public System.Nullable<bool> adminDisabled {
            get {
                return this.adminDisabledField;
            }
            set {
                this.adminDisabledField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public System.Nullable<HostLockdownMode> lockdownMode {
            get {
                return this.lockdownModeField;
            }
            set {
                this.lockdownModeField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostIpmiInfo ipmi {
            get {
                return this.ipmiField;
            }
            set {
                this.ipmiField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostSslThumbprintInfo sslThumbprintInfo {
            get {
                return this.sslThumbprintInfoField;
            }
            set {
                this.sslThumbprintInfoField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostSslThumbprintInfo[] sslThumbprintData {
            get {
                return this.sslThumbprintDataField;
            }
            set {
                this.sslThumbprintDataField = value;
            }
        }
        
        /// <summary>
        /// A caller converting from byte[] must cast each value; under unchecked conversion, byte
        /// 200 becomes sbyte -56.
        /// </summary>
        [DataMember]
        [XmlElement]
        public sbyte[] certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostPciPassthruInfo[] pciPassthruInfo {
            get {
                return this.pciPassthruInfoField;
            }
            set {
                this.pciPassthruInfoField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostAuthenticationManagerInfo authenticationManagerInfo {
            get {
                return this.authenticationManagerInfoField;
            }
            set {
                this.authenticationManagerInfoField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostFeatureVersionInfo[] featureVersion {
            get {
                return this.featureVersionField;
            }
            set {
                this.featureVersionField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public PowerSystemCapability powerSystemCapability {
            get {
                return this.powerSystemCapabilityField;
            }
            set {
                this.powerSystemCapabilityField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public PowerSystemInfo powerSystemInfo {
            get {
                return this.powerSystemInfoField;
            }
            set {
                this.powerSystemInfoField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostCacheConfigurationInfo[] cacheConfigurationInfo {
            get {
                return this.cacheConfigurationInfoField;
            }
            set {
                this.cacheConfigurationInfoField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public System.Nullable<bool> wakeOnLanCapable {
            get {
                return this.wakeOnLanCapableField;
            }
            set {
                this.wakeOnLanCapableField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostFeatureCapability[] featureCapability {
            get {
                return this.featureCapabilityField;
            }
            set {
                this.featureCapabilityField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostFeatureCapability[] maskedFeatureCapability {
            get {
                return this.maskedFeatureCapabilityField;
            }
            set {
                this.maskedFeatureCapabilityField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostVFlashManagerVFlashConfigInfo vFlashConfigInfo {
            get {
                return this.vFlashConfigInfoField;
            }
            set {
                this.vFlashConfigInfoField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public VsanHostConfigInfo vsanHostConfig {
            get {
                return this.vsanHostConfigField;
            }
            set {
                this.vsanHostConfigField = value;
            }
        }
        
        /// <summary>
        /// Another flattened string array. Duplicates and order are kept as given, since nothing
        /// here sorts or removes duplicates.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] domainList {
            get {
                return this.domainListField;
            }
            set {
                this.domainListField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public byte[] scriptCheckSum {
            get {
                return this.scriptCheckSumField;
            }
            set {
                this.scriptCheckSumField = value;
            }
        }
        
        /// <summary>
        /// Nothing here computes these checksums or checks them against other members; they are
        /// stored and serialized as given.
        /// </summary>
        [DataMember]
        [XmlElement]
        public byte[] hostConfigCheckSum {
            get {
                return this.hostConfigCheckSumField;
            }
            set {
                this.hostConfigCheckSumField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public byte[] descriptionTreeCheckSum {
            get {
                return this.descriptionTreeCheckSumField;
            }
            set {
                this.descriptionTreeCheckSumField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostGraphicsInfo[] graphicsInfo {
            get {
                return this.graphicsInfoField;
            }
            set {
                this.graphicsInfoField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string[] sharedPassthruGpuTypes {
            get {
                return this.sharedPassthruGpuTypesField;
            }
            set {
                this.sharedPassthruGpuTypesField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostGraphicsConfig graphicsConfig {
            get {
                return this.graphicsConfigField;
            }
            set {
                this.graphicsConfigField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostSharedGpuCapabilities[] sharedGpuCapabilities {
            get {
                return this.sharedGpuCapabilitiesField;
            }
            set {
                this.sharedGpuCapabilitiesField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostIoFilterInfo[] ioFilterInfo {
            get {
                return this.ioFilterInfoField;
            }
            set {
                this.ioFilterInfoField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostSriovDevicePoolInfo[] sriovDevicePool {
            get {
                return this.sriovDevicePoolField;
            }
            set {
                this.sriovDevicePoolField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostAssignableHardwareBinding[] assignableHardwareBinding {
            get {
                return this.assignableHardwareBindingField;
            }
            set {
                this.assignableHardwareBindingField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostAssignableHardwareConfig assignableHardwareConfig {
            get {
                return this.assignableHardwareConfigField;
            }
            set {
                this.assignableHardwareConfigField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by the name ShouldSerialize plus the property name and
        /// skips adminDisabled when it returns false, that is, when the value is null.
        /// DataContractSerializer does not consult it.
        /// </summary>
        public bool ShouldSerializeadminDisabled() {
            return adminDisabled.HasValue;
        }
        
        /// <summary>
        /// Same contract for lockdownMode: a null value produces no element, and any set value is
        /// written.
        /// </summary>
        public bool ShouldSerializelockdownMode() {
            return lockdownMode.HasValue;
        }
        
        /// <summary>
        /// Completes the trio. For example, wakeOnLanCapable=false with adminDisabled=null writes a
        /// wakeOnLanCapable element holding false and no adminDisabled element.
        /// </summary>
        public bool ShouldSerializewakeOnLanCapable() {
            return wakeOnLanCapable.HasValue;
        }
    }
}
