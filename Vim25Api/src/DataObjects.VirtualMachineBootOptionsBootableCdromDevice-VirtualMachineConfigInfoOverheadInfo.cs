namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The CD-ROM entry adds no members. Only its xsi:type tells it apart from the base and from
    /// the floppy entry. It relies on the XmlInclude list on the base type to be accepted in a
    /// base-typed slot.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VirtualMachineBootOptionsBootableCdromDevice")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineBootOptionsBootableCdromDevice : VirtualMachineBootOptionsBootableDevice {
    }

    /// <summary>
    /// This is the base type for every bootable device entry. Each XmlInclude lets XmlSerializer
    /// read and write a derived type in a slot typed as this base, marking it with xsi:type. A new
    /// subclass needs its own XmlInclude line here, or serializing an instance of it throws.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VirtualMachineBootOptionsBootableDevice")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineBootOptionsBootableDiskDevice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineBootOptionsBootableEthernetDevice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineBootOptionsBootableFloppyDevice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineBootOptionsBootableCdromDevice))]
    public class VirtualMachineBootOptionsBootableDevice : DynamicData {
    }
    
    /// <summary>
    /// The disk entry carries the key of the device to boot from.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VirtualMachineBootOptionsBootableDiskDevice")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineBootOptionsBootableDiskDevice : VirtualMachineBootOptionsBootableDevice {
        
        private int deviceKeyField;
        
        /// <summary>
        /// deviceKey is a plain int with no ShouldSerialize method, so it is always written. An
        /// instance left unset sends 0, which cannot be told apart from a real key of 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int deviceKey {
            get {
                return this.deviceKeyField;
            }
            set {
                this.deviceKeyField = value;
            }
        }
    }

    /// <summary>
    /// The network-adapter entry has the same shape as the disk entry, but it is a separate type,
    /// so its xsi:type keeps the two apart on the wire.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VirtualMachineBootOptionsBootableEthernetDevice")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineBootOptionsBootableEthernetDevice : VirtualMachineBootOptionsBootableDevice {
        
        private int deviceKeyField;
        
        /// <summary>
        /// deviceKey is always written here too, and it defaults to 0 when it is not set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int deviceKey {
            get {
                return this.deviceKeyField;
            }
            set {
                this.deviceKeyField = value;
            }
        }
    }

    /// <summary>
    /// The floppy entry adds no members and is told apart only by its type name. It must stay in
    /// the base type's XmlInclude list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VirtualMachineBootOptionsBootableFloppyDevice")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineBootOptionsBootableFloppyDevice : VirtualMachineBootOptionsBootableDevice {
    }

    /// <summary>
    /// This class lists feature flags reported for a virtual machine. Plain bool members are always
    /// serialized, and a missing element reads as false. Nullable members are omitted when null, so
    /// for those a missing element reads as "not reported" rather than false.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VirtualMachineCapability")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineCapability : DynamicData {
        
        private bool snapshotOperationsSupportedField;
        
        private bool multipleSnapshotsSupportedField;
        
        private bool snapshotConfigSupportedField;
        
        private bool poweredOffSnapshotsSupportedField;
        
        private bool memorySnapshotsSupportedField;
        
        private bool revertToSnapshotSupportedField;
        
        private bool quiescedSnapshotsSupportedField;
        
        private bool disableSnapshotsSupportedField;
        
        private bool lockSnapshotsSupportedField;
        
        private bool consolePreferencesSupportedField;
        
        private bool cpuFeatureMaskSupportedField;
        
        private bool s1AcpiManagementSupportedField;
        
        private bool settingScreenResolutionSupportedField;
        
        private bool toolsAutoUpdateSupportedField;
        
        private bool vmNpivWwnSupportedField;
        
        private bool npivWwnOnNonRdmVmSupportedField;
        
        private System.Nullable<bool> vmNpivWwnDisableSupportedField;
        
        private System.Nullable<bool> vmNpivWwnUpdateSupportedField;
        
        private bool swapPlacementSupportedField;
        
        private bool toolsSyncTimeSupportedField;
        
        private bool virtualMmuUsageSupportedField;
        
        private bool diskSharesSupportedField;
        
        private bool bootOptionsSupportedField;
        
        private System.Nullable<bool> bootRetryOptionsSupportedField;
        
        private bool settingVideoRamSizeSupportedField;
        
        private System.Nullable<bool> settingDisplayTopologySupportedField;
        
        private System.Nullable<bool> recordReplaySupportedField;
        
        private System.Nullable<bool> changeTrackingSupportedField;
        
        private System.Nullable<bool> multipleCoresPerSocketSupportedField;
        
        private System.Nullable<bool> hostBasedReplicationSupportedField;
        
        private System.Nullable<bool> guestAutoLockSupportedField;
        
        private System.Nullable<bool> memoryReservationLockSupportedField;
        
        private System.Nullable<bool> featureRequirementSupportedField;
        
        private System.Nullable<bool> poweredOnMonitorTypeChangeSupportedField;
        
        private System.Nullable<bool> seSparseDiskSupportedField;
        
        private System.Nullable<bool> nestedHVSupportedField;
        
        private System.Nullable<bool> vPMCSupportedField;
        
        private System.Nullable<bool> secureBootSupportedField;
        
        private System.Nullable<bool> perVmEvcSupportedField;
        
        private System.Nullable<bool> virtualMmuUsageIgnoredField;
        
        private System.Nullable<bool> virtualExecUsageIgnoredField;
        
        private System.Nullable<bool> diskOnlySnapshotOnSuspendedVMSupportedField;

        /// <summary>
        /// This plain bool has no ShouldSerialize method, so it is always written and defaults to
        /// false. This holds for every non-nullable flag in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool snapshotOperationsSupported {
            get {
                return this.snapshotOperationsSupportedField;
            }
            set {
                this.snapshotOperationsSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool multipleSnapshotsSupported {
            get {
                return this.multipleSnapshotsSupportedField;
            }
            set {
                this.multipleSnapshotsSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool snapshotConfigSupported {
            get {
                return this.snapshotConfigSupportedField;
            }
            set {
                this.snapshotConfigSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool poweredOffSnapshotsSupported {
            get {
                return this.poweredOffSnapshotsSupportedField;
            }
            set {
                this.poweredOffSnapshotsSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool memorySnapshotsSupported {
            get {
                return this.memorySnapshotsSupportedField;
            }
            set {
                this.memorySnapshotsSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool revertToSnapshotSupported {
            get {
                return this.revertToSnapshotSupportedField;
            }
            set {
                this.revertToSnapshotSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool quiescedSnapshotsSupported {
            get {
                return this.quiescedSnapshotsSupportedField;
            }
            set {
                this.quiescedSnapshotsSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool disableSnapshotsSupported {
            get {
                return this.disableSnapshotsSupportedField;
            }
            set {
                this.disableSnapshotsSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool lockSnapshotsSupported {
            get {
                return this.lockSnapshotsSupportedField;
            }
            set {
                this.lockSnapshotsSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool consolePreferencesSupported {
            get {
                return this.consolePreferencesSupportedField;
            }
            set {
                this.consolePreferencesSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool cpuFeatureMaskSupported {
            get {
                return this.cpuFeatureMaskSupportedField;
            }
            set {
                this.cpuFeatureMaskSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool s1AcpiManagementSupported {
            get {
                return this.s1AcpiManagementSupportedField;
            }
            set {
                this.s1AcpiManagementSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool settingScreenResolutionSupported {
            get {
                return this.settingScreenResolutionSupportedField;
            }
            set {
                this.settingScreenResolutionSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool toolsAutoUpdateSupported {
            get {
                return this.toolsAutoUpdateSupportedField;
            }
            set {
                this.toolsAutoUpdateSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool vmNpivWwnSupported {
            get {
                return this.vmNpivWwnSupportedField;
            }
            set {
                this.vmNpivWwnSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool npivWwnOnNonRdmVmSupported {
            get {
                return this.npivWwnOnNonRdmVmSupportedField;
            }
            set {
                this.npivWwnOnNonRdmVmSupportedField = value;
            }
        }
        
        /// <summary>
        /// This is the first nullable flag. Each nullable property here is paired with a
        /// ShouldSerialize method further down. A nullable property added without that method is
        /// written even when it is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> vmNpivWwnDisableSupported {
            get {
                return this.vmNpivWwnDisableSupportedField;
            }
            set {
                this.vmNpivWwnDisableSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> vmNpivWwnUpdateSupported {
            get {
                return this.vmNpivWwnUpdateSupportedField;
            }
            set {
                this.vmNpivWwnUpdateSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool swapPlacementSupported {
            get {
                return this.swapPlacementSupportedField;
            }
            set {
                this.swapPlacementSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool toolsSyncTimeSupported {
            get {
                return this.toolsSyncTimeSupportedField;
            }
            set {
                this.toolsSyncTimeSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool virtualMmuUsageSupported {
            get {
                return this.virtualMmuUsageSupportedField;
            }
            set {
                this.virtualMmuUsageSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool diskSharesSupported {
            get {
                return this.diskSharesSupportedField;
            }
            set {
                this.diskSharesSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bootOptionsSupported {
            get {
                return this.bootOptionsSupportedField;
            }
            set {
                this.bootOptionsSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> bootRetryOptionsSupported {
            get {
                return this.bootRetryOptionsSupportedField;
            }
            set {
                this.bootRetryOptionsSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool settingVideoRamSizeSupported {
            get {
                return this.settingVideoRamSizeSupportedField;
            }
            set {
                this.settingVideoRamSizeSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> settingDisplayTopologySupported {
            get {
                return this.settingDisplayTopologySupportedField;
            }
            set {
                this.settingDisplayTopologySupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> recordReplaySupported {
            get {
                return this.recordReplaySupportedField;
            }
            set {
                this.recordReplaySupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> changeTrackingSupported {
            get {
                return this.changeTrackingSupportedField;
            }
            set {
                this.changeTrackingSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> multipleCoresPerSocketSupported {
            get {
                return this.multipleCoresPerSocketSupportedField;
            }
            set {
                this.multipleCoresPerSocketSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> hostBasedReplicationSupported {
            get {
                return this.hostBasedReplicationSupportedField;
            }
            set {
                this.hostBasedReplicationSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> guestAutoLockSupported {
            get {
                return this.guestAutoLockSupportedField;
            }
            set {
                this.guestAutoLockSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> memoryReservationLockSupported {
            get {
                return this.memoryReservationLockSupportedField;
            }
            set {
                this.memoryReservationLockSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> featureRequirementSupported {
            get {
                return this.featureRequirementSupportedField;
            }
            set {
                this.featureRequirementSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> poweredOnMonitorTypeChangeSupported {
            get {
                return this.poweredOnMonitorTypeChangeSupportedField;
            }
            set {
                this.poweredOnMonitorTypeChangeSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> seSparseDiskSupported {
            get {
                return this.seSparseDiskSupportedField;
            }
            set {
                this.seSparseDiskSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> nestedHVSupported {
            get {
                return this.nestedHVSupportedField;
            }
            set {
                this.nestedHVSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> vPMCSupported {
            get {
                return this.vPMCSupportedField;
            }
            set {
                this.vPMCSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> secureBootSupported {
            get {
                return this.secureBootSupportedField;
            }
            set {
                this.secureBootSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> perVmEvcSupported {
            get {
                return this.perVmEvcSupportedField;
            }
            set {
                this.perVmEvcSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> virtualMmuUsageIgnored {
            get {
                return this.virtualMmuUsageIgnoredField;
            }
            set {
                this.virtualMmuUsageIgnoredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> virtualExecUsageIgnored {
            get {
                return this.virtualExecUsageIgnoredField;
            }
            set {
                this.virtualExecUsageIgnoredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> diskOnlySnapshotOnSuspendedVMSupported {
            get {
                return this.diskOnlySnapshotOnSuspendedVMSupportedField;
            }
            set {
                this.diskOnlySnapshotOnSuspendedVMSupportedField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer looks for a public method named ShouldSerialize followed by the exact
        /// property name and calls it before writing that member. The name must match the
        /// property's spelling and case letter for letter, so renaming vmNpivWwnDisableSupported
        /// without renaming this method would make the element be written as empty even when no
        /// value is set. Returning HasValue means a null value produces no element at all.
        /// </summary>
        public bool ShouldSerializevmNpivWwnDisableSupported() { 
            return this.vmNpivWwnDisableSupportedField.HasValue; 
        }
        
        /// <summary>
        /// This follows the same ShouldSerialize rule. The element is written only when
        /// vmNpivWwnUpdateSupported holds a value, so "not reported" stays apart from false.
        /// </summary>
        public bool ShouldSerializevmNpivWwnUpdateSupported() { 
            return this.vmNpivWwnUpdateSupportedField.HasValue; 
        }
        
        /// <summary>
        /// The element is left out when bootRetryOptionsSupported is null. If this method were
        /// removed, an unset value would be written as an empty element instead of being absent.
        /// </summary>
        public bool ShouldSerializebootRetryOptionsSupported() { 
            return this.bootRetryOptionsSupportedField.HasValue; 
        }
        
        /// <summary>
        /// This is matched by name to settingDisplayTopologySupported. Keep the two names in step
        /// when either is renamed.
        /// </summary>
        public bool ShouldSerializesettingDisplayTopologySupported() { 
            return this.settingDisplayTopologySupportedField.HasValue; 
        }
        
        /// <summary>
        /// recordReplaySupported is written only when it holds a value. Null means the element is
        /// absent, not false.
        /// </summary>
        public bool ShouldSerializerecordReplaySupported() { 
            return this.recordReplaySupportedField.HasValue; 
        }
        
        /// <summary>
        /// This is matched by name to changeTrackingSupported and omits the element while it is
        /// null.
        /// </summary>
        public bool ShouldSerializechangeTrackingSupported() { 
            return this.changeTrackingSupportedField.HasValue; 
        }
        
        /// <summary>
        /// multipleCoresPerSocketSupported is left out of the XML while it is unset.
        /// </summary>
        public bool ShouldSerializemultipleCoresPerSocketSupported() { 
            return this.multipleCoresPerSocketSupportedField.HasValue; 
        }
        
        /// <summary>
        /// hostBasedReplicationSupported is emitted only when it holds a value.
        /// </summary>
        public bool ShouldSerializehostBasedReplicationSupported() { 
            return this.hostBasedReplicationSupportedField.HasValue; 
        }
        
        /// <summary>
        /// guestAutoLockSupported is emitted only when it holds a value.
        /// </summary>
        public bool ShouldSerializeguestAutoLockSupported() { 
            return this.guestAutoLockSupportedField.HasValue; 
        }
        
        /// <summary>
        /// memoryReservationLockSupported is emitted only when it holds a value.
        /// </summary>
        public bool ShouldSerializememoryReservationLockSupported() { 
            return this.memoryReservationLockSupportedField.HasValue; 
        }
        
        /// <summary>
        /// featureRequirementSupported is emitted only when it holds a value.
        /// </summary>
        public bool ShouldSerializefeatureRequirementSupported() { 
            return this.featureRequirementSupportedField.HasValue; 
        }
        
        /// <summary>
        /// poweredOnMonitorTypeChangeSupported is emitted only when it holds a value.
        /// </summary>
        public bool ShouldSerializepoweredOnMonitorTypeChangeSupported() { 
            return this.poweredOnMonitorTypeChangeSupportedField.HasValue; 
        }
        
        /// <summary>
        /// seSparseDiskSupported is emitted only when it holds a value.
        /// </summary>
        public bool ShouldSerializeseSparseDiskSupported() { 
            return this.seSparseDiskSupportedField.HasValue; 
        }
        
        /// <summary>
        /// nestedHVSupported is emitted only when it holds a value. The capital letters in the name
        /// must match the method name exactly.
        /// </summary>
        public bool ShouldSerializenestedHVSupported() { 
            return this.nestedHVSupportedField.HasValue; 
        }
        
        /// <summary>
        /// vPMCSupported is emitted only when it holds a value. The mixed case in the name must be
        /// copied exactly here.
        /// </summary>
        public bool ShouldSerializevPMCSupported() { 
            return this.vPMCSupportedField.HasValue; 
        }
        
        /// <summary>
        /// secureBootSupported is emitted only when it holds a value.
        /// </summary>
        public bool ShouldSerializesecureBootSupported() { 
            return this.secureBootSupportedField.HasValue; 
        }
        
        /// <summary>
        /// perVmEvcSupported is emitted only when it holds a value.
        /// </summary>
        public bool ShouldSerializeperVmEvcSupported() { 
            return this.perVmEvcSupportedField.HasValue; 
        }
        
        /// <summary>
        /// virtualMmuUsageIgnored is emitted only when it holds a value.
        /// </summary>
        public bool ShouldSerializevirtualMmuUsageIgnored() { 
            return this.virtualMmuUsageIgnoredField.HasValue; 
        }
        
        /// <summary>
        /// virtualExecUsageIgnored is emitted only when it holds a value.
        /// </summary>
        public bool ShouldSerializevirtualExecUsageIgnored() { 
            return this.virtualExecUsageIgnoredField.HasValue; 
        }
        
        /// <summary>
        /// diskOnlySnapshotOnSuspendedVMSupported is emitted only when it holds a value.
        /// </summary>
        public bool ShouldSerializediskOnlySnapshotOnSuspendedVMSupported() { 
            return this.diskOnlySnapshotOnSuspendedVMSupportedField.HasValue; 
        }
    }
    
    /// <summary>
    /// This class adds only a description to the members it inherits. A null description is omitted
    /// when serialized.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VirtualMachineCdromInfo")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineCdromInfo : VirtualMachineTargetInfo {
        
        private string descriptionField;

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
    /// This class holds the settings for a clone request. Reference-typed members that are null,
    /// such as location, config, customization and snapshot, are left out of the XML by
    /// XmlSerializer. The two plain bools are always sent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VirtualMachineCloneSpec")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineCloneSpec : DynamicData {
        
        private VirtualMachineRelocateSpec locationField;
        
        private bool templateField;
        
        private VirtualMachineConfigSpec configField;
        
        private CustomizationSpec customizationField;
        
        private bool powerOnField;
        
        private ManagedObjectReference snapshotField;
        
        private System.Nullable<bool> memoryField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineRelocateSpec location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <summary>
        /// template has no ShouldSerialize method, so it is always sent, and an unset value goes
        /// out as false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineConfigSpec config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomizationSpec customization {
            get {
                return this.customizationField;
            }
            set {
                this.customizationField = value;
            }
        }
        
        /// <summary>
        /// powerOn is always sent, and an unset value goes out as false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool powerOn {
            get {
                return this.powerOnField;
            }
            set {
                this.powerOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference snapshot {
            get {
                return this.snapshotField;
            }
            set {
                this.snapshotField = value;
            }
        }
        
        /// <summary>
        /// memory is nullable so that an unset value can be told apart from false. It is paired
        /// with ShouldSerializememory below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> memory {
            get {
                return this.memoryField;
            }
            set {
                this.memoryField = value;
            }
        }
        
        /// <summary>
        /// The memory element is written only when the value is set, so a clone request can leave
        /// it out entirely. Setting it to false sends an explicit false, which is not the same as
        /// leaving it out.
        /// </summary>
        public bool ShouldSerializememory() { 
            return this.memoryField.HasValue; 
        }
    }
    
    /// <summary>
    /// This class describes a virtual machine's configuration. Reference-typed and array members
    /// are omitted when null. Nullable value members rely on the ShouldSerialize methods at the end
    /// of the class. modified and template are plain value types, so they are always written: an
    /// unset modified goes out as DateTime.MinValue and an unset template as false.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VirtualMachineConfigInfo")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineConfigInfo : DynamicData {
        
        private string changeVersionField;
        
        private System.DateTime modifiedField;
        
        private string nameField;
        
        private string guestFullNameField;
        
        private string versionField;
        
        private string uuidField;
        
        private System.Nullable<System.DateTime> createDateField;
        
        private string instanceUuidField;
        
        private long[] npivNodeWorldWideNameField;
        
        private long[] npivPortWorldWideNameField;
        
        private string npivWorldWideNameTypeField;
        
        private System.Nullable<short> npivDesiredNodeWwnsField;
        
        private System.Nullable<short> npivDesiredPortWwnsField;
        
        private System.Nullable<bool> npivTemporaryDisabledField;
        
        private System.Nullable<bool> npivOnNonRdmDisksField;
        
        private string locationIdField;
        
        private bool templateField;
        
        private string guestIdField;
        
        private string alternateGuestNameField;
        
        private string annotationField;
        
        private VirtualMachineFileInfo filesField;
        
        private ToolsConfigInfo toolsField;
        
        private VirtualMachineFlagInfo flagsField;
        
        private VirtualMachineConsolePreferences consolePreferencesField;
        
        private VirtualMachineDefaultPowerOpInfo defaultPowerOpsField;
        
        private VirtualHardware hardwareField;
        
        private VirtualMachineVcpuConfig[] vcpuConfigField;
        
        private ResourceAllocationInfo cpuAllocationField;
        
        private ResourceAllocationInfo memoryAllocationField;
        
        private LatencySensitivity latencySensitivityField;
        
        private System.Nullable<bool> memoryHotAddEnabledField;
        
        private System.Nullable<bool> cpuHotAddEnabledField;
        
        private System.Nullable<bool> cpuHotRemoveEnabledField;
        
        private System.Nullable<long> hotPlugMemoryLimitField;
        
        private System.Nullable<long> hotPlugMemoryIncrementSizeField;
        
        private VirtualMachineAffinityInfo cpuAffinityField;
        
        private VirtualMachineAffinityInfo memoryAffinityField;
        
        private VirtualMachineNetworkShaperInfo networkShaperField;
        
        private OptionValue[] extraConfigField;
        
        private HostCpuIdInfo[] cpuFeatureMaskField;
        
        private VirtualMachineConfigInfoDatastoreUrlPair[] datastoreUrlField;
        
        private string swapPlacementField;
        
        private VirtualMachineBootOptions bootOptionsField;
        
        private FaultToleranceConfigInfo ftInfoField;
        
        private ReplicationConfigSpec repConfigField;
        
        private VmConfigInfo vAppConfigField;
        
        private System.Nullable<bool> vAssertsEnabledField;
        
        private System.Nullable<bool> changeTrackingEnabledField;
        
        private string firmwareField;
        
        private System.Nullable<int> maxMksConnectionsField;
        
        private System.Nullable<bool> guestAutoLockEnabledField;
        
        private ManagedByInfo managedByField;
        
        private System.Nullable<bool> memoryReservationLockedToMaxField;
        
        private VirtualMachineConfigInfoOverheadInfo initialOverheadField;
        
        private System.Nullable<bool> nestedHVEnabledField;
        
        private System.Nullable<bool> vPMCEnabledField;
        
        private ScheduledHardwareUpgradeInfo scheduledHardwareUpgradeInfoField;
        
        private VirtualMachineForkConfigInfo forkConfigInfoField;
        
        private System.Nullable<long> vFlashCacheReservationField;
        
        private byte[] vmxConfigChecksumField;
        
        private System.Nullable<bool> messageBusTunnelEnabledField;
        
        private string vmStorageObjectIdField;
        
        private string swapStorageObjectIdField;
        
        private CryptoKeyId keyIdField;
        
        private VirtualMachineGuestIntegrityInfo guestIntegrityInfoField;
        
        private string migrateEncryptionField;
        
        private VirtualMachineSgxInfo sgxInfoField;
        
        private VirtualMachineContentLibraryItemInfo contentLibItemInfoField;
        
        private VirtualMachineGuestMonitoringModeInfo guestMonitoringModeInfoField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string changeVersion {
            get {
                return this.changeVersionField;
            }
            set {
                this.changeVersionField = value;
            }
        }
        
        /// <summary>
        /// modified is not nullable and has no ShouldSerialize method, so it is always written,
        /// even when nothing was assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime modified {
            get {
                return this.modifiedField;
            }
            set {
                this.modifiedField = value;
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
        public string guestFullName {
            get {
                return this.guestFullNameField;
            }
            set {
                this.guestFullNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        /// <summary>
        /// createDate is nullable so it can be absent, unlike modified above. It is paired with
        /// ShouldSerializecreateDate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string instanceUuid {
            get {
                return this.instanceUuidField;
            }
            set {
                this.instanceUuidField = value;
            }
        }
        
        /// <summary>
        /// The array is written as one repeated element per item, with no wrapping element. A null
        /// array writes nothing, and an empty array also writes no elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] npivNodeWorldWideName {
            get {
                return this.npivNodeWorldWideNameField;
            }
            set {
                this.npivNodeWorldWideNameField = value;
            }
        }
        
        /// <summary>
        /// This follows the same rule as npivNodeWorldWideName: one element per item, and nothing
        /// at all for a null or empty array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] npivPortWorldWideName {
            get {
                return this.npivPortWorldWideNameField;
            }
            set {
                this.npivPortWorldWideNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string npivWorldWideNameType {
            get {
                return this.npivWorldWideNameTypeField;
            }
            set {
                this.npivWorldWideNameTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> npivDesiredNodeWwns {
            get {
                return this.npivDesiredNodeWwnsField;
            }
            set {
                this.npivDesiredNodeWwnsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> npivDesiredPortWwns {
            get {
                return this.npivDesiredPortWwnsField;
            }
            set {
                this.npivDesiredPortWwnsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> npivTemporaryDisabled {
            get {
                return this.npivTemporaryDisabledField;
            }
            set {
                this.npivTemporaryDisabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> npivOnNonRdmDisks {
            get {
                return this.npivOnNonRdmDisksField;
            }
            set {
                this.npivOnNonRdmDisksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string locationId {
            get {
                return this.locationIdField;
            }
            set {
                this.locationIdField = value;
            }
        }
        
        /// <summary>
        /// template is always written, and an unset value goes out as false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string guestId {
            get {
                return this.guestIdField;
            }
            set {
                this.guestIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string alternateGuestName {
            get {
                return this.alternateGuestNameField;
            }
            set {
                this.alternateGuestNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string annotation {
            get {
                return this.annotationField;
            }
            set {
                this.annotationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineFileInfo files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ToolsConfigInfo tools {
            get {
                return this.toolsField;
            }
            set {
                this.toolsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineFlagInfo flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineConsolePreferences consolePreferences {
            get {
                return this.consolePreferencesField;
            }
            set {
                this.consolePreferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineDefaultPowerOpInfo defaultPowerOps {
            get {
                return this.defaultPowerOpsField;
            }
            set {
                this.defaultPowerOpsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualHardware hardware {
            get {
                return this.hardwareField;
            }
            set {
                this.hardwareField = value;
            }
        }
        
        /// <summary>
        /// A null vcpuConfig emits nothing. Each item becomes one repeated element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineVcpuConfig[] vcpuConfig {
            get {
                return this.vcpuConfigField;
            }
            set {
                this.vcpuConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResourceAllocationInfo cpuAllocation {
            get {
                return this.cpuAllocationField;
            }
            set {
                this.cpuAllocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResourceAllocationInfo memoryAllocation {
            get {
                return this.memoryAllocationField;
            }
            set {
                this.memoryAllocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LatencySensitivity latencySensitivity {
            get {
                return this.latencySensitivityField;
            }
            set {
                this.latencySensitivityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> memoryHotAddEnabled {
            get {
                return this.memoryHotAddEnabledField;
            }
            set {
                this.memoryHotAddEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cpuHotAddEnabled {
            get {
                return this.cpuHotAddEnabledField;
            }
            set {
                this.cpuHotAddEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cpuHotRemoveEnabled {
            get {
                return this.cpuHotRemoveEnabledField;
            }
            set {
                this.cpuHotRemoveEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> hotPlugMemoryLimit {
            get {
                return this.hotPlugMemoryLimitField;
            }
            set {
                this.hotPlugMemoryLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> hotPlugMemoryIncrementSize {
            get {
                return this.hotPlugMemoryIncrementSizeField;
            }
            set {
                this.hotPlugMemoryIncrementSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineAffinityInfo cpuAffinity {
            get {
                return this.cpuAffinityField;
            }
            set {
                this.cpuAffinityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineAffinityInfo memoryAffinity {
            get {
                return this.memoryAffinityField;
            }
            set {
                this.memoryAffinityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineNetworkShaperInfo networkShaper {
            get {
                return this.networkShaperField;
            }
            set {
                this.networkShaperField = value;
            }
        }
        
        /// <summary>
        /// extraConfig is written as repeated elements. A null array emits nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OptionValue[] extraConfig {
            get {
                return this.extraConfigField;
            }
            set {
                this.extraConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostCpuIdInfo[] cpuFeatureMask {
            get {
                return this.cpuFeatureMaskField;
            }
            set {
                this.cpuFeatureMaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineConfigInfoDatastoreUrlPair[] datastoreUrl {
            get {
                return this.datastoreUrlField;
            }
            set {
                this.datastoreUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string swapPlacement {
            get {
                return this.swapPlacementField;
            }
            set {
                this.swapPlacementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineBootOptions bootOptions {
            get {
                return this.bootOptionsField;
            }
            set {
                this.bootOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FaultToleranceConfigInfo ftInfo {
            get {
                return this.ftInfoField;
            }
            set {
                this.ftInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReplicationConfigSpec repConfig {
            get {
                return this.repConfigField;
            }
            set {
                this.repConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VmConfigInfo vAppConfig {
            get {
                return this.vAppConfigField;
            }
            set {
                this.vAppConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> vAssertsEnabled {
            get {
                return this.vAssertsEnabledField;
            }
            set {
                this.vAssertsEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> changeTrackingEnabled {
            get {
                return this.changeTrackingEnabledField;
            }
            set {
                this.changeTrackingEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string firmware {
            get {
                return this.firmwareField;
            }
            set {
                this.firmwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> maxMksConnections {
            get {
                return this.maxMksConnectionsField;
            }
            set {
                this.maxMksConnectionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> guestAutoLockEnabled {
            get {
                return this.guestAutoLockEnabledField;
            }
            set {
                this.guestAutoLockEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedByInfo managedBy {
            get {
                return this.managedByField;
            }
            set {
                this.managedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> memoryReservationLockedToMax {
            get {
                return this.memoryReservationLockedToMaxField;
            }
            set {
                this.memoryReservationLockedToMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineConfigInfoOverheadInfo initialOverhead {
            get {
                return this.initialOverheadField;
            }
            set {
                this.initialOverheadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> nestedHVEnabled {
            get {
                return this.nestedHVEnabledField;
            }
            set {
                this.nestedHVEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> vPMCEnabled {
            get {
                return this.vPMCEnabledField;
            }
            set {
                this.vPMCEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ScheduledHardwareUpgradeInfo scheduledHardwareUpgradeInfo {
            get {
                return this.scheduledHardwareUpgradeInfoField;
            }
            set {
                this.scheduledHardwareUpgradeInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineForkConfigInfo forkConfigInfo {
            get {
                return this.forkConfigInfoField;
            }
            set {
                this.forkConfigInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> vFlashCacheReservation {
            get {
                return this.vFlashCacheReservationField;
            }
            set {
                this.vFlashCacheReservationField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer writes a byte array as base64 text. A null array omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] vmxConfigChecksum {
            get {
                return this.vmxConfigChecksumField;
            }
            set {
                this.vmxConfigChecksumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> messageBusTunnelEnabled {
            get {
                return this.messageBusTunnelEnabledField;
            }
            set {
                this.messageBusTunnelEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vmStorageObjectId {
            get {
                return this.vmStorageObjectIdField;
            }
            set {
                this.vmStorageObjectIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string swapStorageObjectId {
            get {
                return this.swapStorageObjectIdField;
            }
            set {
                this.swapStorageObjectIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CryptoKeyId keyId {
            get {
                return this.keyIdField;
            }
            set {
                this.keyIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineGuestIntegrityInfo guestIntegrityInfo {
            get {
                return this.guestIntegrityInfoField;
            }
            set {
                this.guestIntegrityInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string migrateEncryption {
            get {
                return this.migrateEncryptionField;
            }
            set {
                this.migrateEncryptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineSgxInfo sgxInfo {
            get {
                return this.sgxInfoField;
            }
            set {
                this.sgxInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineContentLibraryItemInfo contentLibItemInfo {
            get {
                return this.contentLibItemInfoField;
            }
            set {
                this.contentLibItemInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineGuestMonitoringModeInfo guestMonitoringModeInfo {
            get {
                return this.guestMonitoringModeInfoField;
            }
            set {
                this.guestMonitoringModeInfoField = value;
            }
        }
        
        /// <summary>
        /// createDate is a nullable DateTime. With no value, the element is skipped rather than
        /// written with a default date.
        /// </summary>
        public bool ShouldSerializecreateDate() { 
            return this.createDateField.HasValue; 
        }
        
        /// <summary>
        /// npivDesiredNodeWwns is a nullable short. Null omits the element, while 0 is a real value
        /// and is written as 0.
        /// </summary>
        public bool ShouldSerializenpivDesiredNodeWwns() { 
            return this.npivDesiredNodeWwnsField.HasValue; 
        }
        
        /// <summary>
        /// npivDesiredPortWwns follows the same rule: null omits the element, and 0 is still
        /// written.
        /// </summary>
        public bool ShouldSerializenpivDesiredPortWwns() { 
            return this.npivDesiredPortWwnsField.HasValue; 
        }
        
        /// <summary>
        /// npivTemporaryDisabled is written only when it holds a value.
        /// </summary>
        public bool ShouldSerializenpivTemporaryDisabled() { 
            return this.npivTemporaryDisabledField.HasValue; 
        }
        
        /// <summary>
        /// npivOnNonRdmDisks is written only when it holds a value.
        /// </summary>
        public bool ShouldSerializenpivOnNonRdmDisks() { 
            return this.npivOnNonRdmDisksField.HasValue; 
        }
        
        /// <summary>
        /// memoryHotAddEnabled is written only when it holds a value.
        /// </summary>
        public bool ShouldSerializememoryHotAddEnabled() { 
            return this.memoryHotAddEnabledField.HasValue; 
        }
        
        /// <summary>
        /// cpuHotAddEnabled is written only when it holds a value.
        /// </summary>
        public bool ShouldSerializecpuHotAddEnabled() { 
            return this.cpuHotAddEnabledField.HasValue; 
        }
        
        /// <summary>
        /// cpuHotRemoveEnabled is written only when it holds a value.
        /// </summary>
        public bool ShouldSerializecpuHotRemoveEnabled() { 
            return this.cpuHotRemoveEnabledField.HasValue; 
        }
        
        /// <summary>
        /// hotPlugMemoryLimit is a nullable long. Null omits it, and 0 is written as 0.
        /// </summary>
        public bool ShouldSerializehotPlugMemoryLimit() { 
            return this.hotPlugMemoryLimitField.HasValue; 
        }
        
        /// <summary>
        /// hotPlugMemoryIncrementSize is a nullable long. Null omits it, and 0 is written as 0.
        /// </summary>
        public bool ShouldSerializehotPlugMemoryIncrementSize() { 
            return this.hotPlugMemoryIncrementSizeField.HasValue; 
        }
        
        /// <summary>
        /// vAssertsEnabled is written only when it holds a value.
        /// </summary>
        public bool ShouldSerializevAssertsEnabled() { 
            return this.vAssertsEnabledField.HasValue; 
        }
        
        /// <summary>
        /// changeTrackingEnabled is written only when it holds a value.
        /// </summary>
        public bool ShouldSerializechangeTrackingEnabled() { 
            return this.changeTrackingEnabledField.HasValue; 
        }
        
        /// <summary>
        /// maxMksConnections is a nullable int. Null omits it, and 0 is written as 0.
        /// </summary>
        public bool ShouldSerializemaxMksConnections() { 
            return this.maxMksConnectionsField.HasValue; 
        }
        
        /// <summary>
        /// guestAutoLockEnabled is written only when it holds a value.
        /// </summary>
        public bool ShouldSerializeguestAutoLockEnabled() { 
            return this.guestAutoLockEnabledField.HasValue; 
        }
        
        /// <summary>
        /// memoryReservationLockedToMax is written only when it holds a value.
        /// </summary>
        public bool ShouldSerializememoryReservationLockedToMax() { 
            return this.memoryReservationLockedToMaxField.HasValue; 
        }
        
        /// <summary>
        /// nestedHVEnabled is written only when it holds a value.
        /// </summary>
        public bool ShouldSerializenestedHVEnabled() { 
            return this.nestedHVEnabledField.HasValue; 
        }
        
        /// <summary>
        /// vPMCEnabled is written only when it holds a value.
        /// </summary>
        public bool ShouldSerializevPMCEnabled() { 
            return this.vPMCEnabledField.HasValue; 
        }
        
        /// <summary>
        /// vFlashCacheReservation is a nullable long. Null omits it, and 0 is written as 0.
        /// </summary>
        public bool ShouldSerializevFlashCacheReservation() { 
            return this.vFlashCacheReservationField.HasValue; 
        }
        
        /// <summary>
        /// messageBusTunnelEnabled is written only when it holds a value.
        /// </summary>
        public bool ShouldSerializemessageBusTunnelEnabled() { 
            return this.messageBusTunnelEnabledField.HasValue; 
        }
    }
    
    /// <summary>
    /// This class pairs a datastore name with its URL. Both are strings, and either one is omitted
    /// when null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VirtualMachineConfigInfoDatastoreUrlPair")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineConfigInfoDatastoreUrlPair : DynamicData {
        
        private string nameField;
        
        private string urlField;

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
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    /// <summary>
    /// This class holds the initial overhead reservations. Both members are optional and are
    /// written only when set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VirtualMachineConfigInfoOverheadInfo")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineConfigInfoOverheadInfo : DynamicData {
        
        private System.Nullable<long> initialMemoryReservationField;
        
        private System.Nullable<long> initialSwapReservationField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> initialMemoryReservation {
            get {
                return this.initialMemoryReservationField;
            }
            set {
                this.initialMemoryReservationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> initialSwapReservation {
            get {
                return this.initialSwapReservationField;
            }
            set {
                this.initialSwapReservationField = value;
            }
        }
        
        /// <summary>
        /// initialMemoryReservation is a nullable long. The element is left out while it is null,
        /// and 0 is written as 0.
        /// </summary>
        public bool ShouldSerializeinitialMemoryReservation() { 
            return this.initialMemoryReservationField.HasValue; 
        }
        
        /// <summary>
        /// initialSwapReservation follows the same rule as initialMemoryReservation.
        /// </summary>
        public bool ShouldSerializeinitialSwapReservation() { 
            return this.initialSwapReservationField.HasValue; 
        }
    }
}
