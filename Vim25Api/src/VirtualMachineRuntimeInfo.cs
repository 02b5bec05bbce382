/*
 * Holds a virtual machine's runtime record as a urn:vim25 DynamicData object: devices, host
 * reference, connection and power state, timing values, a pending question, limits, feature
 * requirements and several status flags. connectionState, powerState, toolsInstallerMounted and
 * numMksConnections are plain value types without a ShouldSerialize method, so they are written
 * every time, with defaults when unset. Every nullable struct has a ShouldSerialize method and is
 * written only when it holds a value, and reference members are skipped when null. The class only
 * stores values; it computes nothing and ties no members together.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineRuntimeInfo : DynamicData {
        
        /// <summary>
        /// Written as one device element per entry even though XmlElement has no name argument.
        /// Null and empty both write none.
        /// </summary>
        private VirtualMachineDeviceRuntimeInfo[] deviceField;
        
        /// <summary>
        /// A reference to the host, not the host data itself. Null leaves the element out.
        /// </summary>
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// A non-nullable enum with no ShouldSerialize method, so it is always written, and an
        /// unset value goes out as default(VirtualMachineConnectionState).
        /// </summary>
        private VirtualMachineConnectionState connectionStateField;
        
        /// <summary>
        /// Follows the same always-written rule as connectionState. The class does not check that
        /// powerState agrees with bootTime or suspendTime.
        /// </summary>
        private VirtualMachinePowerState powerStateField;
        
        /// <summary>
        /// Nullable, unlike the two states above, so it can be left unreported;
        /// ShouldSerializefaultToleranceState then drops it.
        /// </summary>
        private System.Nullable<VirtualMachineFaultToleranceState> faultToleranceStateField;
        
        /// <summary>
        /// A nested object holding one bool. When the object is null the whole element is omitted,
        /// but once present its dasProtected flag is always written.
        /// </summary>
        private VirtualMachineRuntimeInfoDasProtectionState dasVmProtectionField;
        
        /// <summary>
        /// A bool with DataMember() rather than IsRequired=false, which is the same default.
        /// XmlSerializer writes it every time, false included.
        /// </summary>
        private bool toolsInstallerMountedField;
        
        /// <summary>
        /// Written as xs:dateTime because of DataType="dateTime". Null is skipped by
        /// ShouldSerializesuspendTime.
        /// </summary>
        private System.Nullable<System.DateTime> suspendTimeField;
        
        /// <summary>
        /// Independent of suspendTime; the class does not require bootTime to come before it.
        /// </summary>
        private System.Nullable<System.DateTime> bootTimeField;
        
        /// <summary>
        /// A long? with no link to suspendTime or bootTime. Any difference between the two times is
        /// not computed here.
        /// </summary>
        private System.Nullable<long> suspendIntervalField;
        
        /// <summary>
        /// Either a pending VirtualMachineQuestionInfo or null, and null writes no question
        /// element.
        /// </summary>
        private VirtualMachineQuestionInfo questionField;
        
        /// <summary>
        /// A long? rather than an int?, so values past 2,147,483,647 fit, unlike maxCpuUsage and
        /// maxMemoryUsage.
        /// </summary>
        private System.Nullable<long> memoryOverheadField;
        
        /// <summary>
        /// Paired with maxMemoryUsage. Each is optional and each has its own ShouldSerialize check.
        /// </summary>
        private System.Nullable<int> maxCpuUsageField;
        
        /// <summary>
        /// Like maxCpuUsage, an int? whose null means no figure was supplied, not a limit of 0.
        /// </summary>
        private System.Nullable<int> maxMemoryUsageField;
        
        /// <summary>
        /// A plain int, always written. An unset value sends 0, so a reader cannot tell an
        /// unreported value from zero connections.
        /// </summary>
        private int numMksConnectionsField;
        
        /// <summary>
        /// A nullable enum whose ShouldSerialize check leaves it out when unset. No check ties it
        /// to faultToleranceState.
        /// </summary>
        private System.Nullable<VirtualMachineRecordReplayState> recordReplayStateField;
        
        /// <summary>
        /// A three-way value: true, false, or null for not reported. Only null is left out of the
        /// XML.
        /// </summary>
        private System.Nullable<bool> cleanPowerOffField;
        
        /// <summary>
        /// Free text; nothing here ties it to faultToleranceState.
        /// </summary>
        private string needSecondaryReasonField;
        
        /// <summary>
        /// An optional flag handled the same way as cleanPowerOff: written as true or false when
        /// set, skipped when null.
        /// </summary>
        private System.Nullable<bool> onlineStandbyField;
        
        /// <summary>
        /// A key string, not an enum, so any value passes through unchecked; null omits it.
        /// </summary>
        private string minRequiredEVCModeKeyField;
        
        /// <summary>
        /// consolidationNeeded is only stored; nothing in this class acts on it.
        /// </summary>
        private System.Nullable<bool> consolidationNeededField;
        
        /// <summary>
        /// offlineFeatureRequirement and featureRequirement share an element type but are separate
        /// arrays written under their own names. The class does not merge or compare them.
        /// </summary>
        private VirtualMachineFeatureRequirement[] offlineFeatureRequirementField;
        
        /// <summary>
        /// Uses the element name featureRequirement, distinct from offlineFeatureRequirement above,
        /// so the two lists stay apart when read back.
        /// </summary>
        private VirtualMachineFeatureRequirement[] featureRequirementField;
        
        /// <summary>
        /// Flattened HostFeatureMask entries. The getter returns the stored array itself, so
        /// callers editing it change this object.
        /// </summary>
        private HostFeatureMask[] featureMaskField;
        
        /// <summary>
        /// A long?, written only when set.
        /// </summary>
        private System.Nullable<long> vFlashCacheAllocationField;
        
        /// <summary>
        /// paused, snapshotInBackground, quiescedForkParent and instantCloneFrozen are four
        /// independent nullable flags, and any combination of them is stored as given.
        /// </summary>
        private System.Nullable<bool> pausedField;
        
        private System.Nullable<bool> snapshotInBackgroundField;
        
        private System.Nullable<bool> quiescedForkParentField;
        
        private System.Nullable<bool> instantCloneFrozenField;
        
        /// <summary>
        /// A string rather than an enum, with no check on its value; null omits it.
        /// </summary>
        private string cryptoStateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineDeviceRuntimeInfo[] device {
            get {
                // Returns the stored array, not a copy.
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineConnectionState connectionState {
            // A newly created object returns default(VirtualMachineConnectionState) here, never
            // null, because the field is a plain enum.
            get {
                return this.connectionStateField;
            }
            set {
                this.connectionStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachinePowerState powerState {
            get {
                return this.powerStateField;
            }
            set {
                this.powerStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<VirtualMachineFaultToleranceState> faultToleranceState {
            get {
                return this.faultToleranceStateField;
            }
            set {
                this.faultToleranceStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineRuntimeInfoDasProtectionState dasVmProtection {
            get {
                return this.dasVmProtectionField;
            }
            set {
                this.dasVmProtectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool toolsInstallerMounted {
            get {
                return this.toolsInstallerMountedField;
            }
            set {
                this.toolsInstallerMountedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="dateTime")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> suspendTime {
            get {
                return this.suspendTimeField;
            }
            set {
                this.suspendTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="dateTime")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> bootTime {
            get {
                return this.bootTimeField;
            }
            set {
                this.bootTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> suspendInterval {
            get {
                return this.suspendIntervalField;
            }
            set {
                this.suspendIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineQuestionInfo question {
            get {
                // Returns the nested question object itself, so changes made to it show in this
                // record.
                return this.questionField;
            }
            set {
                this.questionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> memoryOverhead {
            get {
                return this.memoryOverheadField;
            }
            set {
                this.memoryOverheadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> maxCpuUsage {
            get {
                return this.maxCpuUsageField;
            }
            set {
                this.maxCpuUsageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> maxMemoryUsage {
            get {
                return this.maxMemoryUsageField;
            }
            set {
                this.maxMemoryUsageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int numMksConnections {
            get {
                return this.numMksConnectionsField;
            }
            set {
                this.numMksConnectionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<VirtualMachineRecordReplayState> recordReplayState {
            get {
                return this.recordReplayStateField;
            }
            set {
                this.recordReplayStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> cleanPowerOff {
            get {
                return this.cleanPowerOffField;
            }
            set {
                this.cleanPowerOffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string needSecondaryReason {
            get {
                return this.needSecondaryReasonField;
            }
            set {
                this.needSecondaryReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> onlineStandby {
            get {
                return this.onlineStandbyField;
            }
            set {
                this.onlineStandbyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string minRequiredEVCModeKey {
            get {
                return this.minRequiredEVCModeKeyField;
            }
            set {
                this.minRequiredEVCModeKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> consolidationNeeded {
            get {
                return this.consolidationNeededField;
            }
            set {
                this.consolidationNeededField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("offlineFeatureRequirement")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineFeatureRequirement[] offlineFeatureRequirement {
            get {
                return this.offlineFeatureRequirementField;
            }
            set {
                this.offlineFeatureRequirementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("featureRequirement")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineFeatureRequirement[] featureRequirement {
            get {
                return this.featureRequirementField;
            }
            set {
                this.featureRequirementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("featureMask")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public HostFeatureMask[] featureMask {
            get {
                return this.featureMaskField;
            }
            set {
                this.featureMaskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> vFlashCacheAllocation {
            get {
                return this.vFlashCacheAllocationField;
            }
            set {
                this.vFlashCacheAllocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> paused {
            get {
                return this.pausedField;
            }
            set {
                this.pausedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> snapshotInBackground {
            get {
                return this.snapshotInBackgroundField;
            }
            set {
                this.snapshotInBackgroundField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> quiescedForkParent {
            get {
                return this.quiescedForkParentField;
            }
            set {
                this.quiescedForkParentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> instantCloneFrozen {
            get {
                return this.instantCloneFrozenField;
            }
            set {
                this.instantCloneFrozenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string cryptoState {
            get {
                return this.cryptoStateField;
            }
            set {
                this.cryptoStateField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer calls each method here by exact name before writing the matching element,
        /// and skips the element when it returns false. Value types without such a method, such as
        /// powerState, are always written.
        /// </summary>
        public bool ShouldSerializefaultToleranceState() {
            return faultToleranceState.HasValue;
        }

        /// <summary>
        /// A DateTime of DateTime.MinValue still counts as set and is written.
        /// </summary>
        public bool ShouldSerializesuspendTime() {
            return suspendTime.HasValue;
        }

        /// <summary>
        /// bootTime is checked separately from suspendTime, so either can be sent alone.
        /// </summary>
        public bool ShouldSerializebootTime() {
            return bootTime.HasValue;
        }

        public bool ShouldSerializesuspendInterval() {
            return suspendInterval.HasValue;
        }

        public bool ShouldSerializememoryOverhead() {
            return memoryOverhead.HasValue;
        }

        /// <summary>
        /// maxCpuUsage and maxMemoryUsage each have their own check, so one limit can be sent
        /// without the other.
        /// </summary>
        public bool ShouldSerializemaxCpuUsage() {
            return maxCpuUsage.HasValue;
        }

        public bool ShouldSerializemaxMemoryUsage() {
            return maxMemoryUsage.HasValue;
        }

        /// <summary>
        /// Works on the nullable enum; unlike powerState, this state can be absent.
        /// </summary>
        public bool ShouldSerializerecordReplayState() {
            return recordReplayState.HasValue;
        }

        /// <summary>
        /// A stored false returns true here, so an explicit false is sent.
        /// </summary>
        public bool ShouldSerializecleanPowerOff() {
            return cleanPowerOff.HasValue;
        }

        public bool ShouldSerializeonlineStandby() {
            return onlineStandby.HasValue;
        }

        public bool ShouldSerializeconsolidationNeeded() {
            return consolidationNeeded.HasValue;
        }

        /// <summary>
        /// Tests HasValue only, so an allocation of 0 is still written.
        /// </summary>
        public bool ShouldSerializevFlashCacheAllocation() {
            return vFlashCacheAllocation.HasValue;
        }

        public bool ShouldSerializepaused() {
            return paused.HasValue;
        }

        public bool ShouldSerializesnapshotInBackground() {
            return snapshotInBackground.HasValue;
        }

        public bool ShouldSerializequiescedForkParent() {
            return quiescedForkParent.HasValue;
        }

        /// <summary>
        /// instantCloneFrozen is the last nullable member. Any nullable member added after it needs
        /// a method with the same name pattern to be skipped when unset.
        /// </summary>
        public bool ShouldSerializeinstantCloneFrozen() {
            return instantCloneFrozen.HasValue;
        }
    }
}
