#pragma warning disable 1591

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    
    
    /// <summary>
    /// Serializable, DataContract and XmlType let the one class pass through binary, data-contract
    /// and XML serialization. Under DataContract only members marked DataMember take part. Every
    /// public property below carries that mark and no private field does, so the fields never reach
    /// the wire under their own names. XmlType puts the XML type in the urn:vim25 namespace, which
    /// XmlSerializer uses when it writes this type and its member elements, instead of the CLR
    /// namespace Vim25Api.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostCapability : DynamicData {
        
        /// <summary>
        /// Backing fields start at their C# defaults and keep them until a setter or a serializer
        /// writes them: false for each bool, and null for each Nullable, string and array field.
        /// Only the public properties reach the XML, so a field can be renamed without changing the
        /// wire format, while renaming a property changes its element name.
        /// </summary>
        private bool recursiveResourcePoolsSupportedField;
        
        /// <summary>
        /// Plain bool fields such as this one cannot record "not reported". If incoming XML lacks
        /// the element, the field stays false, which reads the same as an explicit false.
        /// </summary>
        private bool cpuMemoryResourceConfigurationSupportedField;
        
        /// <summary>
        /// Nothing in this class ties rebootSupported to shutdownSupported. Each is stored and
        /// serialized on its own, so true for one and false for the other is accepted as is.
        /// </summary>
        private bool rebootSupportedField;
        
        private bool shutdownSupportedField;
        
        /// <summary>
        /// Stored as a plain bool, unlike the Nullable vmotion-related flags further down. This one
        /// is written on every XmlSerializer pass, as false if never assigned.
        /// </summary>
        private bool vmotionSupportedField;
        
        private bool standbySupportedField;
        
        /// <summary>
        /// First Nullable flag. Null means no value was given, and ShouldSerializeipmiSupported
        /// keeps the element out of XmlSerializer output. Both true and false count as values and
        /// are written.
        /// </summary>
        private System.Nullable<bool> ipmiSupportedField;
        
        /// <summary>
        /// Limits are Nullable&lt;int&gt; so that zero stays a real value. For example,
        /// maxSupportedVMs = 0 is written as an element holding 0, and only null is left out. The
        /// setter takes any int, including negatives.
        /// </summary>
        private System.Nullable<int> maxSupportedVMsField;
        
        /// <summary>
        /// Kept apart from maxHostRunningVms further down. No code here copies one into the other
        /// or compares them, so the two can hold different numbers.
        /// </summary>
        private System.Nullable<int> maxRunningVMsField;
        
        /// <summary>
        /// Likewise kept apart from maxHostSupportedVcpus. Both are Nullable&lt;int&gt; with their
        /// own ShouldSerialize methods, and they can disagree without any check.
        /// </summary>
        private System.Nullable<int> maxSupportedVcpusField;
        
        /// <summary>
        /// Handled like the other Nullable&lt;int&gt; limits, with ShouldSerializemaxRegisteredVMs
        /// deciding whether XmlSerializer writes it.
        /// </summary>
        private System.Nullable<int> maxRegisteredVMsField;
        
        /// <summary>
        /// From here through scaledScreenshotSupported every field is a plain bool, so this whole
        /// run appears in XmlSerializer output each time, with false standing for both "no" and
        /// "never set".
        /// </summary>
        private bool datastorePrincipalSupportedField;
        
        private bool sanSupportedField;
        
        /// <summary>
        /// No code relates sanSupported, nfsSupported and iscsiSupported to one another or to the
        /// later nfs41 flags, so any mix of values can be stored.
        /// </summary>
        private bool nfsSupportedField;
        
        private bool iscsiSupportedField;
        
        private bool vlanTaggingSupportedField;
        
        /// <summary>
        /// nicTeamingSupported and vlanTaggingSupported are separate plain bools with no shared
        /// logic, each defaulting to false.
        /// </summary>
        private bool nicTeamingSupportedField;
        
        private bool highGuestMemSupportedField;
        
        private bool maintenanceModeSupportedField;
        
        private bool suspendedRelocateSupportedField;
        
        private bool restrictedSnapshotRelocateSupportedField;
        
        /// <summary>
        /// This is the one field in the plain-bool run whose name has no Supported suffix. Its
        /// element name is still exactly perVmSwapFiles, because the property attribute sets no
        /// other name.
        /// </summary>
        private bool perVmSwapFilesField;
        
        private bool localSwapDatastoreSupportedField;
        
        /// <summary>
        /// unsharedSwapVMotionSupported is not derived from vmotionSupported or perVmSwapFiles.
        /// Each flag is stored as given.
        /// </summary>
        private bool unsharedSwapVMotionSupportedField;
        
        private bool backgroundSnapshotsSupportedField;
        
        private bool preAssignedPCIUnitNumbersSupportedField;
        
        private bool screenshotSupportedField;
        
        /// <summary>
        /// scaledScreenshotSupported is not forced to false when screenshotSupported is false,
        /// because the setters check nothing.
        /// </summary>
        private bool scaledScreenshotSupportedField;
        
        /// <summary>
        /// The split between plain bool and Nullable members is part of the XML output. Turning a
        /// Nullable field into bool would make it appear as false where it used to be left out.
        /// Turning a bool into Nullable would drop it from output while null.
        /// </summary>
        private System.Nullable<bool> storageVMotionSupportedField;
        
        private System.Nullable<bool> vmotionWithStorageVMotionSupportedField;
        
        private System.Nullable<bool> vmotionAcrossNetworkSupportedField;
        
        /// <summary>
        /// A Nullable&lt;int&gt; set among boolean flags. For example, 4 is written as
        /// &lt;maxNumDisksSVMotion&gt;4&lt;/maxNumDisksSVMotion&gt;, while null writes nothing at
        /// all.
        /// </summary>
        private System.Nullable<int> maxNumDisksSVMotionField;
        
        private System.Nullable<bool> hbrNicSelectionSupportedField;
        
        private System.Nullable<bool> vrNfcNicSelectionSupportedField;
        
        private System.Nullable<bool> recordReplaySupportedField;
        
        private System.Nullable<bool> ftSupportedField;
        
        /// <summary>
        /// A string with no ShouldSerialize method. XmlSerializer leaves a null reference out, but
        /// writes an empty string as an empty element, so null and "" give different XML.
        /// </summary>
        private string replayUnsupportedReasonField;
        
        /// <summary>
        /// A string array written as one element per entry. Null and a zero-length array both
        /// produce no elements, so a reader of the XML cannot tell those two cases apart.
        /// </summary>
        private string[] replayCompatibilityIssuesField;
        
        private System.Nullable<bool> smpFtSupportedField;
        
        /// <summary>
        /// ftCompatibilityIssues and smpFtCompatibilityIssues are independent arrays. Nothing keeps
        /// either one in step with ftSupported or smpFtSupported.
        /// </summary>
        private string[] ftCompatibilityIssuesField;
        
        private string[] smpFtCompatibilityIssuesField;
        
        /// <summary>
        /// Another Nullable&lt;int&gt; limit. Zero is written as 0, and null is left out by
        /// ShouldSerializemaxVcpusPerFtVm.
        /// </summary>
        private System.Nullable<int> maxVcpusPerFtVmField;
        
        private System.Nullable<bool> loginBySSLThumbprintSupportedField;
        
        private System.Nullable<bool> cloneFromSnapshotSupportedField;
        
        private System.Nullable<bool> deltaDiskBackingsSupportedField;
        
        private System.Nullable<bool> perVMNetworkTrafficShapingSupportedField;
        
        private System.Nullable<bool> tpmSupportedField;
        
        /// <summary>
        /// Free text with no format check. It can be set while tpmSupported is null or false,
        /// because no code links the two fields.
        /// </summary>
        private string tpmVersionField;
        
        private System.Nullable<bool> txtEnabledField;
        
        /// <summary>
        /// Holds HostCpuIdInfo entries. Each entry is written as its own supportedCpuFeature
        /// element, using that type's own XML mapping.
        /// </summary>
        private HostCpuIdInfo[] supportedCpuFeatureField;
        
        /// <summary>
        /// virtualExecUsageSupported is separate from virtualExecUsageIgnored further down. Both
        /// are Nullable flags, and either can be set without the other.
        /// </summary>
        private System.Nullable<bool> virtualExecUsageSupportedField;
        
        private System.Nullable<bool> storageIORMSupportedField;
        
        private System.Nullable<bool> vmDirectPathGen2SupportedField;
        
        /// <summary>
        /// An array of reasons kept apart from the single vmDirectPathGen2UnsupportedReasonExtended
        /// string that follows. No code fills one from the other.
        /// </summary>
        private string[] vmDirectPathGen2UnsupportedReasonField;
        
        private string vmDirectPathGen2UnsupportedReasonExtendedField;
        
        /// <summary>
        /// An int array written as repeated elements in array order. For example, {3, 5} becomes
        /// two sibling supportedVmfsMajorVersion elements holding 3 and then 5, with no enclosing
        /// list element.
        /// </summary>
        private int[] supportedVmfsMajorVersionField;
        
        private System.Nullable<bool> vStorageCapableField;
        
        private System.Nullable<bool> snapshotRelayoutSupportedField;
        
        private System.Nullable<bool> firewallIpRulesSupportedField;
        
        private System.Nullable<bool> servicePackageInfoSupportedField;
        
        /// <summary>
        /// The name ends in "Vms", while maxRunningVMs ends in "VMs". XML element names are
        /// case-sensitive, so these are two distinct elements and two distinct values.
        /// </summary>
        private System.Nullable<int> maxHostRunningVmsField;
        
        private System.Nullable<int> maxHostSupportedVcpusField;
        
        private System.Nullable<bool> vmfsDatastoreMountCapableField;
        
        /// <summary>
        /// A Nullable flag. When null it is left out entirely rather than written as false.
        /// </summary>
        private System.Nullable<bool> eightPlusHostVmfsSharedAccessSupportedField;
        
        private System.Nullable<bool> nestedHVSupportedField;
        
        private System.Nullable<bool> vPMCSupportedField;
        
        private System.Nullable<bool> interVMCommunicationThroughVMCISupportedField;
        
        private System.Nullable<bool> scheduledHardwareUpgradeSupportedField;
        
        private System.Nullable<bool> featureCapabilitiesSupportedField;
        
        private System.Nullable<bool> latencySensitivitySupportedField;
        
        private System.Nullable<bool> storagePolicySupportedField;
        
        private System.Nullable<bool> accel3dSupportedField;
        
        private System.Nullable<bool> reliableMemoryAwareField;
        
        private System.Nullable<bool> multipleNetworkStackInstanceSupportedField;
        
        private System.Nullable<bool> messageBusProxySupportedField;
        
        /// <summary>
        /// vsanSupported and vFlashSupported are unrelated Nullable flags. Each one's serialization
        /// depends only on its own HasValue.
        /// </summary>
        private System.Nullable<bool> vsanSupportedField;
        
        private System.Nullable<bool> vFlashSupportedField;
        
        private System.Nullable<bool> hostAccessManagerSupportedField;
        
        private System.Nullable<bool> provisioningNicSelectionSupportedField;
        
        private System.Nullable<bool> nfs41SupportedField;
        
        /// <summary>
        /// nfs41Krb5iSupported may be true while nfs41Supported is null or false. The setters do
        /// not enforce any relation between them.
        /// </summary>
        private System.Nullable<bool> nfs41Krb5iSupportedField;
        
        private System.Nullable<bool> turnDiskLocatorLedSupportedField;
        
        private System.Nullable<bool> virtualVolumeDatastoreSupportedField;
        
        /// <summary>
        /// markAsSsdSupported and markAsLocalSupported are stored separately, each with its own
        /// ShouldSerialize method.
        /// </summary>
        private System.Nullable<bool> markAsSsdSupportedField;
        
        private System.Nullable<bool> markAsLocalSupportedField;
        
        private System.Nullable<bool> smartCardAuthenticationSupportedField;
        
        private System.Nullable<bool> pMemSupportedField;
        
        /// <summary>
        /// pMemSnapshotSupported does not depend on pMemSupported. Both can be null independently.
        /// </summary>
        private System.Nullable<bool> pMemSnapshotSupportedField;
        
        /// <summary>
        /// cryptoSupported and the encryption flags that follow are independent Nullable fields.
        /// Setting cryptoSupported to false does not clear or hide any of them.
        /// </summary>
        private System.Nullable<bool> cryptoSupportedField;
        
        private System.Nullable<bool> oneKVolumeAPIsSupportedField;
        
        private System.Nullable<bool> gatewayOnNicSupportedField;
        
        private System.Nullable<bool> upitSupportedField;
        
        private System.Nullable<bool> cpuHwMmuSupportedField;
        
        /// <summary>
        /// encryptedVMotionSupported is separate from vmotionSupported, which is a plain bool. One
        /// can be omitted from XML while the other is always present.
        /// </summary>
        private System.Nullable<bool> encryptedVMotionSupportedField;
        
        private System.Nullable<bool> encryptionChangeOnAddRemoveSupportedField;
        
        private System.Nullable<bool> encryptionHotOperationSupportedField;
        
        private System.Nullable<bool> encryptionWithSnapshotsSupportedField;
        
        private System.Nullable<bool> encryptionFaultToleranceSupportedField;
        
        private System.Nullable<bool> encryptionMemorySaveSupportedField;
        
        private System.Nullable<bool> encryptionRDMSupportedField;
        
        private System.Nullable<bool> encryptionVFlashSupportedField;
        
        private System.Nullable<bool> encryptionCBRCSupportedField;
        
        private System.Nullable<bool> encryptionHBRSupportedField;
        
        private System.Nullable<bool> ftEfiSupportedField;
        
        /// <summary>
        /// A string rather than a flag, even though its name ends in Supported. Any text is
        /// accepted, and a null reference is left out of XmlSerializer output.
        /// </summary>
        private string unmapMethodSupportedField;
        
        /// <summary>
        /// Nullable&lt;int&gt;, so the largest value it can hold is 2147483647. An incoming XML
        /// number outside int range makes deserialization fail rather than being clipped.
        /// </summary>
        private System.Nullable<int> maxMemMBPerFtVmField;
        
        /// <summary>
        /// virtualMmuUsageIgnored and virtualExecUsageIgnored are plain Nullable flags with no ties
        /// to cpuHwMmuSupported or virtualExecUsageSupported.
        /// </summary>
        private System.Nullable<bool> virtualMmuUsageIgnoredField;
        
        private System.Nullable<bool> virtualExecUsageIgnoredField;
        
        private System.Nullable<bool> vmCreateDateSupportedField;
        
        /// <summary>
        /// A Nullable flag like its neighbours. When null it stays out of the XML through
        /// ShouldSerializevmfs3EOLSupported.
        /// </summary>
        private System.Nullable<bool> vmfs3EOLSupportedField;
        
        private System.Nullable<bool> ftVmcpSupportedField;
        
        private System.Nullable<bool> quickBootSupportedField;
        
        private System.Nullable<bool> assignableHardwareSupportedField;
        
        /// <summary>
        /// useFeatureReqsForOldHWv keeps its unusual casing in the element name, because the
        /// property attribute adds no explicit name.
        /// </summary>
        private System.Nullable<bool> useFeatureReqsForOldHWvField;
        
        private System.Nullable<bool> markPerenniallyReservedSupportedField;
        
        private System.Nullable<bool> hppPspSupportedField;
        
        private System.Nullable<bool> deviceRebindWithoutRebootSupportedField;
        
        private System.Nullable<bool> storagePolicyChangeSupportedField;
        
        private System.Nullable<bool> precisionTimeProtocolSupportedField;
        
        private System.Nullable<bool> remoteDeviceVMotionSupportedField;
        
        /// <summary>
        /// The last field, a Nullable&lt;int&gt; limit. Like every Nullable member here, it is left
        /// out of XmlSerializer output while null.
        /// </summary>
        private System.Nullable<int> maxSupportedVmMemoryField;
        
        /// <summary>
        /// DataMember with no arguments uses the property name and leaves EmitDefaultValue on.
        /// DataContractSerializer therefore writes every member, nulls included, and puts them in
        /// alphabetical order because no Order is set. An XmlElement with no arguments keeps the
        /// element name equal to the property name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool recursiveResourcePoolsSupported {
            // Getters return the field exactly as stored, with no fallback or computation. A
            // caller sees whatever the last setter or deserializer wrote.
            get {
                return this.recursiveResourcePoolsSupportedField;
            }
            // Setters store the value without validation or side effects. Out-of-range or
            // contradictory values are kept as given.
            set {
                this.recursiveResourcePoolsSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool cpuMemoryResourceConfigurationSupported {
            get {
                return this.cpuMemoryResourceConfigurationSupportedField;
            }
            set {
                this.cpuMemoryResourceConfigurationSupportedField = value;
            }
        }
        
        /// <summary>
        /// No ShouldSerializerebootSupported exists, so XmlSerializer writes this property on every
        /// pass.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool rebootSupported {
            get {
                return this.rebootSupportedField;
            }
            set {
                this.rebootSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool shutdownSupported {
            get {
                return this.shutdownSupportedField;
            }
            set {
                this.shutdownSupportedField = value;
            }
        }
        
        /// <summary>
        /// vmotionSupported has no null state. A caller cannot tell from this property whether the
        /// value was reported or defaulted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool vmotionSupported {
            get {
                return this.vmotionSupportedField;
            }
            set {
                this.vmotionSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool standbySupported {
            get {
                return this.standbySupportedField;
            }
            set {
                this.standbySupportedField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer calls ShouldSerializeipmiSupported before writing this property. That
        /// method reads the property, so it follows the stored value exactly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipmiSupported {
            get {
                return this.ipmiSupportedField;
            }
            set {
                this.ipmiSupportedField = value;
            }
        }
        
        /// <summary>
        /// Returns the Nullable itself. Reading .Value while it is null throws
        /// InvalidOperationException, so check HasValue or use GetValueOrDefault when null is
        /// possible.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxSupportedVMs {
            get {
                return this.maxSupportedVMsField;
            }
            set {
                this.maxSupportedVMsField = value;
            }
        }
        
        /// <summary>
        /// maxRunningVMs and maxSupportedVMs are separate values. The setter does not check that
        /// one stays within the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxRunningVMs {
            get {
                return this.maxRunningVMsField;
            }
            set {
                this.maxRunningVMsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxSupportedVcpus {
            get {
                return this.maxSupportedVcpusField;
            }
            set {
                this.maxSupportedVcpusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxRegisteredVMs {
            get {
                return this.maxRegisteredVMsField;
            }
            set {
                this.maxRegisteredVMsField = value;
            }
        }
        
        /// <summary>
        /// A plain bool property. XmlSerializer writes it on every pass, because no
        /// ShouldSerializedatastorePrincipalSupported method exists.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool datastorePrincipalSupported {
            get {
                return this.datastorePrincipalSupportedField;
            }
            set {
                this.datastorePrincipalSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sanSupported {
            get {
                return this.sanSupportedField;
            }
            set {
                this.sanSupportedField = value;
            }
        }
        
        /// <summary>
        /// nfsSupported is a plain bool, while nfs41Supported further down is Nullable. The two
        /// behave differently on the wire when never assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool nfsSupported {
            get {
                return this.nfsSupportedField;
            }
            set {
                this.nfsSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool iscsiSupported {
            get {
                return this.iscsiSupportedField;
            }
            set {
                this.iscsiSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool vlanTaggingSupported {
            get {
                return this.vlanTaggingSupportedField;
            }
            set {
                this.vlanTaggingSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool nicTeamingSupported {
            get {
                return this.nicTeamingSupportedField;
            }
            set {
                this.nicTeamingSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool highGuestMemSupported {
            get {
                return this.highGuestMemSupportedField;
            }
            set {
                this.highGuestMemSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool maintenanceModeSupported {
            get {
                return this.maintenanceModeSupportedField;
            }
            set {
                this.maintenanceModeSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool suspendedRelocateSupported {
            get {
                return this.suspendedRelocateSupportedField;
            }
            set {
                this.suspendedRelocateSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool restrictedSnapshotRelocateSupported {
            get {
                return this.restrictedSnapshotRelocateSupportedField;
            }
            set {
                this.restrictedSnapshotRelocateSupportedField = value;
            }
        }
        
        /// <summary>
        /// The property name matches the field stem perVmSwapFiles, so the XML element is
        /// perVmSwapFiles, without the Supported suffix.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool perVmSwapFiles {
            get {
                return this.perVmSwapFilesField;
            }
            set {
                this.perVmSwapFilesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool localSwapDatastoreSupported {
            get {
                return this.localSwapDatastoreSupportedField;
            }
            set {
                this.localSwapDatastoreSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool unsharedSwapVMotionSupported {
            get {
                return this.unsharedSwapVMotionSupportedField;
            }
            set {
                this.unsharedSwapVMotionSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool backgroundSnapshotsSupported {
            get {
                return this.backgroundSnapshotsSupportedField;
            }
            set {
                this.backgroundSnapshotsSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool preAssignedPCIUnitNumbersSupported {
            get {
                return this.preAssignedPCIUnitNumbersSupportedField;
            }
            set {
                this.preAssignedPCIUnitNumbersSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool screenshotSupported {
            get {
                return this.screenshotSupportedField;
            }
            set {
                this.screenshotSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool scaledScreenshotSupported {
            get {
                return this.scaledScreenshotSupportedField;
            }
            set {
                this.scaledScreenshotSupportedField = value;
            }
        }
        
        /// <summary>
        /// When a caller needs a plain yes or no, it has to decide what null means. For example,
        /// storageVMotionSupported == true is false for both null and false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> storageVMotionSupported {
            get {
                return this.storageVMotionSupportedField;
            }
            set {
                this.storageVMotionSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vmotionWithStorageVMotionSupported {
            get {
                return this.vmotionWithStorageVMotionSupportedField;
            }
            set {
                this.vmotionWithStorageVMotionSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vmotionAcrossNetworkSupported {
            get {
                return this.vmotionAcrossNetworkSupportedField;
            }
            set {
                this.vmotionAcrossNetworkSupportedField = value;
            }
        }
        
        /// <summary>
        /// Lifted comparisons return false when the value is null. For example, maxNumDisksSVMotion
        /// &gt; 2 is false for null, so check HasValue first if null needs its own branch.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxNumDisksSVMotion {
            get {
                return this.maxNumDisksSVMotionField;
            }
            set {
                this.maxNumDisksSVMotionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> hbrNicSelectionSupported {
            get {
                return this.hbrNicSelectionSupportedField;
            }
            set {
                this.hbrNicSelectionSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vrNfcNicSelectionSupported {
            get {
                return this.vrNfcNicSelectionSupportedField;
            }
            set {
                this.vrNfcNicSelectionSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> recordReplaySupported {
            get {
                return this.recordReplaySupportedField;
            }
            set {
                this.recordReplaySupportedField = value;
            }
        }
        
        /// <summary>
        /// ftSupported and smpFtSupported are separate properties. A caller cannot infer one from
        /// the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ftSupported {
            get {
                return this.ftSupportedField;
            }
            set {
                this.ftSupportedField = value;
            }
        }
        
        /// <summary>
        /// A string property with no ShouldSerialize method. Leaving it out relies on XmlSerializer
        /// skipping null references, and DataContractSerializer writes null as a nil element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string replayUnsupportedReason {
            get {
                return this.replayUnsupportedReasonField;
            }
            set {
                this.replayUnsupportedReasonField = value;
            }
        }
        
        /// <summary>
        /// The explicit element name matches the property name. If the property is renamed,
        /// XmlSerializer keeps writing replayCompatibilityIssues, while DataContractSerializer
        /// switches to the new name. Example: {"first", "second"} becomes two sibling
        /// replayCompatibilityIssues elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("replayCompatibilityIssues")]
        public string[] replayCompatibilityIssues {
            // Returns the stored array itself, not a copy. Changing an entry through the returned
            // reference changes this object's contents.
            get {
                return this.replayCompatibilityIssuesField;
            }
            // Keeps the caller's array reference without copying it. Later edits the caller makes
            // to that array show up here.
            set {
                this.replayCompatibilityIssuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> smpFtSupported {
            get {
                return this.smpFtSupportedField;
            }
            set {
                this.smpFtSupportedField = value;
            }
        }
        
        /// <summary>
        /// Written as repeated ftCompatibilityIssues elements. An empty or null array gives no
        /// elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("ftCompatibilityIssues")]
        public string[] ftCompatibilityIssues {
            get {
                return this.ftCompatibilityIssuesField;
            }
            set {
                this.ftCompatibilityIssuesField = value;
            }
        }
        
        /// <summary>
        /// Like ftCompatibilityIssues, this array is written flat and has no ShouldSerialize
        /// method.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("smpFtCompatibilityIssues")]
        public string[] smpFtCompatibilityIssues {
            get {
                return this.smpFtCompatibilityIssuesField;
            }
            set {
                this.smpFtCompatibilityIssuesField = value;
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;. A caller comparing it against a vCPU count should handle null
        /// separately, since lifted comparisons treat null as not matching.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxVcpusPerFtVm {
            get {
                return this.maxVcpusPerFtVmField;
            }
            set {
                this.maxVcpusPerFtVmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> loginBySSLThumbprintSupported {
            get {
                return this.loginBySSLThumbprintSupportedField;
            }
            set {
                this.loginBySSLThumbprintSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> cloneFromSnapshotSupported {
            get {
                return this.cloneFromSnapshotSupportedField;
            }
            set {
                this.cloneFromSnapshotSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> deltaDiskBackingsSupported {
            get {
                return this.deltaDiskBackingsSupportedField;
            }
            set {
                this.deltaDiskBackingsSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> perVMNetworkTrafficShapingSupported {
            get {
                return this.perVMNetworkTrafficShapingSupportedField;
            }
            set {
                this.perVMNetworkTrafficShapingSupportedField = value;
            }
        }
        
        /// <summary>
        /// tpmSupported is Nullable and has its own ShouldSerialize method. tpmVersion below has
        /// none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> tpmSupported {
            get {
                return this.tpmSupportedField;
            }
            set {
                this.tpmSupportedField = value;
            }
        }
        
        /// <summary>
        /// Left out of XmlSerializer output only when null. An empty string still produces an empty
        /// tpmVersion element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string tpmVersion {
            get {
                return this.tpmVersionField;
            }
            set {
                this.tpmVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> txtEnabled {
            get {
                return this.txtEnabledField;
            }
            set {
                this.txtEnabledField = value;
            }
        }
        
        /// <summary>
        /// The explicit element name gives one supportedCpuFeature element per array entry, each
        /// shaped by HostCpuIdInfo's own serialization attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("supportedCpuFeature")]
        public HostCpuIdInfo[] supportedCpuFeature {
            get {
                return this.supportedCpuFeatureField;
            }
            set {
                this.supportedCpuFeatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> virtualExecUsageSupported {
            get {
                return this.virtualExecUsageSupportedField;
            }
            set {
                this.virtualExecUsageSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> storageIORMSupported {
            get {
                return this.storageIORMSupportedField;
            }
            set {
                this.storageIORMSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vmDirectPathGen2Supported {
            get {
                return this.vmDirectPathGen2SupportedField;
            }
            set {
                this.vmDirectPathGen2SupportedField = value;
            }
        }
        
        /// <summary>
        /// A flat array like the other reason lists. Its contents are independent of the Extended
        /// string property that follows.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("vmDirectPathGen2UnsupportedReason")]
        public string[] vmDirectPathGen2UnsupportedReason {
            get {
                return this.vmDirectPathGen2UnsupportedReasonField;
            }
            set {
                this.vmDirectPathGen2UnsupportedReasonField = value;
            }
        }
        
        /// <summary>
        /// A single string stored alongside the reason array. Setting one does not change the
        /// other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmDirectPathGen2UnsupportedReasonExtended {
            get {
                return this.vmDirectPathGen2UnsupportedReasonExtendedField;
            }
            set {
                this.vmDirectPathGen2UnsupportedReasonExtendedField = value;
            }
        }
        
        /// <summary>
        /// Example: an array {5} writes one element holding 5. A null or empty array writes none,
        /// and nothing here checks the numbers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("supportedVmfsMajorVersion")]
        public int[] supportedVmfsMajorVersion {
            get {
                return this.supportedVmfsMajorVersionField;
            }
            set {
                this.supportedVmfsMajorVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vStorageCapable {
            get {
                return this.vStorageCapableField;
            }
            set {
                this.vStorageCapableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> snapshotRelayoutSupported {
            get {
                return this.snapshotRelayoutSupportedField;
            }
            set {
                this.snapshotRelayoutSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> firewallIpRulesSupported {
            get {
                return this.firewallIpRulesSupportedField;
            }
            set {
                this.firewallIpRulesSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> servicePackageInfoSupported {
            get {
                return this.servicePackageInfoSupportedField;
            }
            set {
                this.servicePackageInfoSupportedField = value;
            }
        }
        
        /// <summary>
        /// The element name is maxHostRunningVms, in exactly this casing. A reader expecting "VMs"
        /// would match maxRunningVMs instead.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxHostRunningVms {
            get {
                return this.maxHostRunningVmsField;
            }
            set {
                this.maxHostRunningVmsField = value;
            }
        }
        
        /// <summary>
        /// maxHostSupportedVcpus is a separate Nullable&lt;int&gt; from maxSupportedVcpus, with its
        /// own ShouldSerialize method.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxHostSupportedVcpus {
            get {
                return this.maxHostSupportedVcpusField;
            }
            set {
                this.maxHostSupportedVcpusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vmfsDatastoreMountCapable {
            get {
                return this.vmfsDatastoreMountCapableField;
            }
            set {
                this.vmfsDatastoreMountCapableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> eightPlusHostVmfsSharedAccessSupported {
            get {
                return this.eightPlusHostVmfsSharedAccessSupportedField;
            }
            set {
                this.eightPlusHostVmfsSharedAccessSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> nestedHVSupported {
            get {
                return this.nestedHVSupportedField;
            }
            set {
                this.nestedHVSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vPMCSupported {
            get {
                return this.vPMCSupportedField;
            }
            set {
                this.vPMCSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> interVMCommunicationThroughVMCISupported {
            get {
                return this.interVMCommunicationThroughVMCISupportedField;
            }
            set {
                this.interVMCommunicationThroughVMCISupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> scheduledHardwareUpgradeSupported {
            get {
                return this.scheduledHardwareUpgradeSupportedField;
            }
            set {
                this.scheduledHardwareUpgradeSupportedField = value;
            }
        }
        
        /// <summary>
        /// featureCapabilitiesSupported is a single flag. No code here reads it to decide whether
        /// other members are filled.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> featureCapabilitiesSupported {
            get {
                return this.featureCapabilitiesSupportedField;
            }
            set {
                this.featureCapabilitiesSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> latencySensitivitySupported {
            get {
                return this.latencySensitivitySupportedField;
            }
            set {
                this.latencySensitivitySupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> storagePolicySupported {
            get {
                return this.storagePolicySupportedField;
            }
            set {
                this.storagePolicySupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> accel3dSupported {
            get {
                return this.accel3dSupportedField;
            }
            set {
                this.accel3dSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> reliableMemoryAware {
            get {
                return this.reliableMemoryAwareField;
            }
            set {
                this.reliableMemoryAwareField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> multipleNetworkStackInstanceSupported {
            get {
                return this.multipleNetworkStackInstanceSupportedField;
            }
            set {
                this.multipleNetworkStackInstanceSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> messageBusProxySupported {
            get {
                return this.messageBusProxySupportedField;
            }
            set {
                this.messageBusProxySupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vsanSupported {
            get {
                return this.vsanSupportedField;
            }
            set {
                this.vsanSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vFlashSupported {
            get {
                return this.vFlashSupportedField;
            }
            set {
                this.vFlashSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> hostAccessManagerSupported {
            get {
                return this.hostAccessManagerSupportedField;
            }
            set {
                this.hostAccessManagerSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> provisioningNicSelectionSupported {
            get {
                return this.provisioningNicSelectionSupportedField;
            }
            set {
                this.provisioningNicSelectionSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> nfs41Supported {
            get {
                return this.nfs41SupportedField;
            }
            set {
                this.nfs41SupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> nfs41Krb5iSupported {
            get {
                return this.nfs41Krb5iSupportedField;
            }
            set {
                this.nfs41Krb5iSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> turnDiskLocatorLedSupported {
            get {
                return this.turnDiskLocatorLedSupportedField;
            }
            set {
                this.turnDiskLocatorLedSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> virtualVolumeDatastoreSupported {
            get {
                return this.virtualVolumeDatastoreSupportedField;
            }
            set {
                this.virtualVolumeDatastoreSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> markAsSsdSupported {
            get {
                return this.markAsSsdSupportedField;
            }
            set {
                this.markAsSsdSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> markAsLocalSupported {
            get {
                return this.markAsLocalSupportedField;
            }
            set {
                this.markAsLocalSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> smartCardAuthenticationSupported {
            get {
                return this.smartCardAuthenticationSupportedField;
            }
            set {
                this.smartCardAuthenticationSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> pMemSupported {
            get {
                return this.pMemSupportedField;
            }
            set {
                this.pMemSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> pMemSnapshotSupported {
            get {
                return this.pMemSnapshotSupportedField;
            }
            set {
                this.pMemSnapshotSupportedField = value;
            }
        }
        
        /// <summary>
        /// cryptoSupported is serialized on its own terms. Whether the encryption properties below
        /// appear in the XML depends only on their own values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> cryptoSupported {
            get {
                return this.cryptoSupportedField;
            }
            set {
                this.cryptoSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> oneKVolumeAPIsSupported {
            get {
                return this.oneKVolumeAPIsSupportedField;
            }
            set {
                this.oneKVolumeAPIsSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> gatewayOnNicSupported {
            get {
                return this.gatewayOnNicSupportedField;
            }
            set {
                this.gatewayOnNicSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> upitSupported {
            get {
                return this.upitSupportedField;
            }
            set {
                this.upitSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> cpuHwMmuSupported {
            get {
                return this.cpuHwMmuSupportedField;
            }
            set {
                this.cpuHwMmuSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> encryptedVMotionSupported {
            get {
                return this.encryptedVMotionSupportedField;
            }
            set {
                this.encryptedVMotionSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> encryptionChangeOnAddRemoveSupported {
            get {
                return this.encryptionChangeOnAddRemoveSupportedField;
            }
            set {
                this.encryptionChangeOnAddRemoveSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> encryptionHotOperationSupported {
            get {
                return this.encryptionHotOperationSupportedField;
            }
            set {
                this.encryptionHotOperationSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> encryptionWithSnapshotsSupported {
            get {
                return this.encryptionWithSnapshotsSupportedField;
            }
            set {
                this.encryptionWithSnapshotsSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> encryptionFaultToleranceSupported {
            get {
                return this.encryptionFaultToleranceSupportedField;
            }
            set {
                this.encryptionFaultToleranceSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> encryptionMemorySaveSupported {
            get {
                return this.encryptionMemorySaveSupportedField;
            }
            set {
                this.encryptionMemorySaveSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> encryptionRDMSupported {
            get {
                return this.encryptionRDMSupportedField;
            }
            set {
                this.encryptionRDMSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> encryptionVFlashSupported {
            get {
                return this.encryptionVFlashSupportedField;
            }
            set {
                this.encryptionVFlashSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> encryptionCBRCSupported {
            get {
                return this.encryptionCBRCSupportedField;
            }
            set {
                this.encryptionCBRCSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> encryptionHBRSupported {
            get {
                return this.encryptionHBRSupportedField;
            }
            set {
                this.encryptionHBRSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ftEfiSupported {
            get {
                return this.ftEfiSupportedField;
            }
            set {
                this.ftEfiSupportedField = value;
            }
        }
        
        /// <summary>
        /// A string property, so any text, including an empty string, is stored and written
        /// unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string unmapMethodSupported {
            get {
                return this.unmapMethodSupportedField;
            }
            set {
                this.unmapMethodSupportedField = value;
            }
        }
        
        /// <summary>
        /// A Nullable&lt;int&gt;. Setting it to 0 writes an element holding 0, while null writes
        /// nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxMemMBPerFtVm {
            get {
                return this.maxMemMBPerFtVmField;
            }
            set {
                this.maxMemMBPerFtVmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> virtualMmuUsageIgnored {
            get {
                return this.virtualMmuUsageIgnoredField;
            }
            set {
                this.virtualMmuUsageIgnoredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> virtualExecUsageIgnored {
            get {
                return this.virtualExecUsageIgnoredField;
            }
            set {
                this.virtualExecUsageIgnoredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vmCreateDateSupported {
            get {
                return this.vmCreateDateSupportedField;
            }
            set {
                this.vmCreateDateSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> vmfs3EOLSupported {
            get {
                return this.vmfs3EOLSupportedField;
            }
            set {
                this.vmfs3EOLSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ftVmcpSupported {
            get {
                return this.ftVmcpSupportedField;
            }
            set {
                this.ftVmcpSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> quickBootSupported {
            get {
                return this.quickBootSupportedField;
            }
            set {
                this.quickBootSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> assignableHardwareSupported {
            get {
                return this.assignableHardwareSupportedField;
            }
            set {
                this.assignableHardwareSupportedField = value;
            }
        }
        
        /// <summary>
        /// The property name keeps its mixed casing, so the element name is useFeatureReqsForOldHWv
        /// exactly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> useFeatureReqsForOldHWv {
            get {
                return this.useFeatureReqsForOldHWvField;
            }
            set {
                this.useFeatureReqsForOldHWvField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> markPerenniallyReservedSupported {
            get {
                return this.markPerenniallyReservedSupportedField;
            }
            set {
                this.markPerenniallyReservedSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> hppPspSupported {
            get {
                return this.hppPspSupportedField;
            }
            set {
                this.hppPspSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> deviceRebindWithoutRebootSupported {
            get {
                return this.deviceRebindWithoutRebootSupportedField;
            }
            set {
                this.deviceRebindWithoutRebootSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> storagePolicyChangeSupported {
            get {
                return this.storagePolicyChangeSupportedField;
            }
            set {
                this.storagePolicyChangeSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> precisionTimeProtocolSupported {
            get {
                return this.precisionTimeProtocolSupportedField;
            }
            set {
                this.precisionTimeProtocolSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> remoteDeviceVMotionSupported {
            get {
                return this.remoteDeviceVMotionSupportedField;
            }
            set {
                this.remoteDeviceVMotionSupportedField = value;
            }
        }
        
        /// <summary>
        /// The last property. Its ShouldSerialize method at the end of the class controls whether
        /// XmlSerializer writes it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxSupportedVmMemory {
            get {
                return this.maxSupportedVmMemoryField;
            }
            set {
                this.maxSupportedVmMemoryField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer looks for a public bool method named ShouldSerialize followed by the exact
        /// property name, and skips the element when it returns false. Example: ipmiSupported =
        /// null returns false and writes nothing. ipmiSupported = false returns true and writes
        /// &lt;ipmiSupported&gt;false&lt;/ipmiSupported&gt;. DataContractSerializer ignores these
        /// methods.
        /// </summary>
        public bool ShouldSerializeipmiSupported() {
            // HasValue is true for false as well as for true, so only null keeps the element out.
            return ipmiSupported.HasValue;
        }
        
        /// <summary>
        /// The lowercase letter after the prefix is needed because the match is on the exact
        /// property name. A method named ShouldSerializeMaxSupportedVMs would not be found, and
        /// null would then be written as a nil element.
        /// </summary>
        public bool ShouldSerializemaxSupportedVMs() {
            return maxSupportedVMs.HasValue;
        }
        
        /// <summary>
        /// Example: maxRunningVMs = 0 returns true and writes 0. Only null returns false.
        /// </summary>
        public bool ShouldSerializemaxRunningVMs() {
            return maxRunningVMs.HasValue;
        }
        
        public bool ShouldSerializemaxSupportedVcpus() {
            return maxSupportedVcpus.HasValue;
        }
        
        /// <summary>
        /// Each Nullable limit has a method like this one, so zero and null stay distinct in the
        /// XML.
        /// </summary>
        public bool ShouldSerializemaxRegisteredVMs() {
            return maxRegisteredVMs.HasValue;
        }
        
        /// <summary>
        /// Without this method, a null value would be written as an element carrying xsi:nil="true"
        /// instead of being left out.
        /// </summary>
        public bool ShouldSerializestorageVMotionSupported() {
            return storageVMotionSupported.HasValue;
        }
        
        public bool ShouldSerializevmotionWithStorageVMotionSupported() {
            return vmotionWithStorageVMotionSupported.HasValue;
        }
        
        public bool ShouldSerializevmotionAcrossNetworkSupported() {
            return vmotionAcrossNetworkSupported.HasValue;
        }
        
        /// <summary>
        /// Example: maxNumDisksSVMotion = 0 returns true, so
        /// &lt;maxNumDisksSVMotion&gt;0&lt;/maxNumDisksSVMotion&gt; is written.
        /// </summary>
        public bool ShouldSerializemaxNumDisksSVMotion() {
            return maxNumDisksSVMotion.HasValue;
        }
        
        public bool ShouldSerializehbrNicSelectionSupported() {
            return hbrNicSelectionSupported.HasValue;
        }
        
        public bool ShouldSerializevrNfcNicSelectionSupported() {
            return vrNfcNicSelectionSupported.HasValue;
        }
        
        public bool ShouldSerializerecordReplaySupported() {
            return recordReplaySupported.HasValue;
        }
        
        /// <summary>
        /// Decides only whether ftSupported appears. The ftCompatibilityIssues array is written or
        /// skipped based on its own contents.
        /// </summary>
        public bool ShouldSerializeftSupported() {
            return ftSupported.HasValue;
        }
        
        public bool ShouldSerializesmpFtSupported() {
            return smpFtSupported.HasValue;
        }
        
        /// <summary>
        /// Skips maxVcpusPerFtVm only when null. Negative numbers are still written, because the
        /// setter accepts them.
        /// </summary>
        public bool ShouldSerializemaxVcpusPerFtVm() {
            return maxVcpusPerFtVm.HasValue;
        }
        
        public bool ShouldSerializeloginBySSLThumbprintSupported() {
            return loginBySSLThumbprintSupported.HasValue;
        }
        
        public bool ShouldSerializecloneFromSnapshotSupported() {
            return cloneFromSnapshotSupported.HasValue;
        }
        
        public bool ShouldSerializedeltaDiskBackingsSupported() {
            return deltaDiskBackingsSupported.HasValue;
        }
        
        public bool ShouldSerializeperVMNetworkTrafficShapingSupported() {
            return perVMNetworkTrafficShapingSupported.HasValue;
        }
        
        /// <summary>
        /// Covers only tpmSupported. tpmVersion has no such method and is left out only when its
        /// reference is null.
        /// </summary>
        public bool ShouldSerializetpmSupported() {
            return tpmSupported.HasValue;
        }
        
        public bool ShouldSerializetxtEnabled() {
            return txtEnabled.HasValue;
        }
        
        public bool ShouldSerializevirtualExecUsageSupported() {
            return virtualExecUsageSupported.HasValue;
        }
        
        public bool ShouldSerializestorageIORMSupported() {
            return storageIORMSupported.HasValue;
        }
        
        /// <summary>
        /// Controls the Nullable flag alone. The reason array and the Extended string have no
        /// ShouldSerialize methods.
        /// </summary>
        public bool ShouldSerializevmDirectPathGen2Supported() {
            return vmDirectPathGen2Supported.HasValue;
        }
        
        public bool ShouldSerializevStorageCapable() {
            return vStorageCapable.HasValue;
        }
        
        public bool ShouldSerializesnapshotRelayoutSupported() {
            return snapshotRelayoutSupported.HasValue;
        }
        
        public bool ShouldSerializefirewallIpRulesSupported() {
            return firewallIpRulesSupported.HasValue;
        }
        
        public bool ShouldSerializeservicePackageInfoSupported() {
            return servicePackageInfoSupported.HasValue;
        }
        
        /// <summary>
        /// Follows the exact property name maxHostRunningVms, including its "Vms" casing. Matching
        /// it to maxRunningVMs would skip the wrong element.
        /// </summary>
        public bool ShouldSerializemaxHostRunningVms() {
            return maxHostRunningVms.HasValue;
        }
        
        public bool ShouldSerializemaxHostSupportedVcpus() {
            return maxHostSupportedVcpus.HasValue;
        }
        
        public bool ShouldSerializevmfsDatastoreMountCapable() {
            return vmfsDatastoreMountCapable.HasValue;
        }
        
        public bool ShouldSerializeeightPlusHostVmfsSharedAccessSupported() {
            return eightPlusHostVmfsSharedAccessSupported.HasValue;
        }
        
        public bool ShouldSerializenestedHVSupported() {
            return nestedHVSupported.HasValue;
        }
        
        public bool ShouldSerializevPMCSupported() {
            return vPMCSupported.HasValue;
        }
        
        public bool ShouldSerializeinterVMCommunicationThroughVMCISupported() {
            return interVMCommunicationThroughVMCISupported.HasValue;
        }
        
        public bool ShouldSerializescheduledHardwareUpgradeSupported() {
            return scheduledHardwareUpgradeSupported.HasValue;
        }
        
        /// <summary>
        /// Like its neighbours, this method reads the property, so it reports the same value a
        /// caller would get from the getter.
        /// </summary>
        public bool ShouldSerializefeatureCapabilitiesSupported() {
            return featureCapabilitiesSupported.HasValue;
        }
        
        public bool ShouldSerializelatencySensitivitySupported() {
            return latencySensitivitySupported.HasValue;
        }
        
        public bool ShouldSerializestoragePolicySupported() {
            return storagePolicySupported.HasValue;
        }
        
        public bool ShouldSerializeaccel3dSupported() {
            return accel3dSupported.HasValue;
        }
        
        public bool ShouldSerializereliableMemoryAware() {
            return reliableMemoryAware.HasValue;
        }
        
        public bool ShouldSerializemultipleNetworkStackInstanceSupported() {
            return multipleNetworkStackInstanceSupported.HasValue;
        }
        
        public bool ShouldSerializemessageBusProxySupported() {
            return messageBusProxySupported.HasValue;
        }
        
        /// <summary>
        /// vsanSupported = true and = false both return true here. Only an unset value is left out.
        /// </summary>
        public bool ShouldSerializevsanSupported() {
            return vsanSupported.HasValue;
        }
        
        public bool ShouldSerializevFlashSupported() {
            return vFlashSupported.HasValue;
        }
        
        public bool ShouldSerializehostAccessManagerSupported() {
            return hostAccessManagerSupported.HasValue;
        }
        
        public bool ShouldSerializeprovisioningNicSelectionSupported() {
            return provisioningNicSelectionSupported.HasValue;
        }
        
        public bool ShouldSerializenfs41Supported() {
            return nfs41Supported.HasValue;
        }
        
        public bool ShouldSerializenfs41Krb5iSupported() {
            return nfs41Krb5iSupported.HasValue;
        }
        
        public bool ShouldSerializeturnDiskLocatorLedSupported() {
            return turnDiskLocatorLedSupported.HasValue;
        }
        
        public bool ShouldSerializevirtualVolumeDatastoreSupported() {
            return virtualVolumeDatastoreSupported.HasValue;
        }
        
        public bool ShouldSerializemarkAsSsdSupported() {
            return markAsSsdSupported.HasValue;
        }
        
        public bool ShouldSerializemarkAsLocalSupported() {
            return markAsLocalSupported.HasValue;
        }
        
        public bool ShouldSerializesmartCardAuthenticationSupported() {
            return smartCardAuthenticationSupported.HasValue;
        }
        
        public bool ShouldSerializepMemSupported() {
            return pMemSupported.HasValue;
        }
        
        public bool ShouldSerializepMemSnapshotSupported() {
            return pMemSnapshotSupported.HasValue;
        }
        
        /// <summary>
        /// Each encryption flag has its own method, so a null cryptoSupported does not hide the
        /// flags that follow.
        /// </summary>
        public bool ShouldSerializecryptoSupported() {
            return cryptoSupported.HasValue;
        }
        
        public bool ShouldSerializeoneKVolumeAPIsSupported() {
            return oneKVolumeAPIsSupported.HasValue;
        }

        public bool ShouldSerializegatewayOnNicSupported() {
            return gatewayOnNicSupported.HasValue;
        }

        public bool ShouldSerializeupitSupported() {
            return upitSupported.HasValue;
        }

        public bool ShouldSerializecpuHwMmuSupported() {
            return cpuHwMmuSupported.HasValue;
        }

        public bool ShouldSerializeencryptedVMotionSupported() {
            return encryptedVMotionSupported.HasValue;
        }

        public bool ShouldSerializeencryptionChangeOnAddRemoveSupported() {
            return encryptionChangeOnAddRemoveSupported.HasValue;
        }

        public bool ShouldSerializeencryptionHotOperationSupported() {
            return encryptionHotOperationSupported.HasValue;
        }

        public bool ShouldSerializeencryptionWithSnapshotsSupported() {
            return encryptionWithSnapshotsSupported.HasValue;
        }

        public bool ShouldSerializeencryptionFaultToleranceSupported() {
            return encryptionFaultToleranceSupported.HasValue;
        }

        public bool ShouldSerializeencryptionMemorySaveSupported() {
            return encryptionMemorySaveSupported.HasValue;
        }

        public bool ShouldSerializeencryptionRDMSupported() {
            return encryptionRDMSupported.HasValue;
        }

        public bool ShouldSerializeencryptionVFlashSupported() {
            return encryptionVFlashSupported.HasValue;
        }
        
        public bool ShouldSerializeencryptionCBRCSupported() {
            return encryptionCBRCSupported.HasValue;
        }
        
        public bool ShouldSerializeencryptionHBRSupported() {
            return encryptionHBRSupported.HasValue;
        }
        
        public bool ShouldSerializeftEfiSupported() {
            return ftEfiSupported.HasValue;
        }
        
        /// <summary>
        /// Example: maxMemMBPerFtVm = 1024 returns true and writes 1024. Null returns false and
        /// writes nothing.
        /// </summary>
        public bool ShouldSerializemaxMemMBPerFtVm() {
            return maxMemMBPerFtVm.HasValue;
        }
        
        public bool ShouldSerializevirtualMmuUsageIgnored() {
            return virtualMmuUsageIgnored.HasValue;
        }
        
        public bool ShouldSerializevirtualExecUsageIgnored() {
            return virtualExecUsageIgnored.HasValue;
        }
        
        public bool ShouldSerializevmCreateDateSupported() {
            return vmCreateDateSupported.HasValue;
        }
        
        public bool ShouldSerializevmfs3EOLSupported() {
            return vmfs3EOLSupported.HasValue;
        }
        
        public bool ShouldSerializeftVmcpSupported() {
            return ftVmcpSupported.HasValue;
        }
        
        public bool ShouldSerializequickBootSupported() {
            return quickBootSupported.HasValue;
        }
        
        public bool ShouldSerializeassignableHardwareSupported() {
            return assignableHardwareSupported.HasValue;
        }
        
        /// <summary>
        /// The method name carries the property's casing unchanged, which is what lets
        /// XmlSerializer find it.
        /// </summary>
        public bool ShouldSerializeuseFeatureReqsForOldHWv() {
            return useFeatureReqsForOldHWv.HasValue;
        }
        
        public bool ShouldSerializemarkPerenniallyReservedSupported() {
            return markPerenniallyReservedSupported.HasValue;
        }
        
        public bool ShouldSerializehppPspSupported() {
            return hppPspSupported.HasValue;
        }
        
        public bool ShouldSerializedeviceRebindWithoutRebootSupported() {
            return deviceRebindWithoutRebootSupported.HasValue;
        }
        
        public bool ShouldSerializestoragePolicyChangeSupported() {
            return storagePolicyChangeSupported.HasValue;
        }
        
        public bool ShouldSerializeprecisionTimeProtocolSupported() {
            return precisionTimeProtocolSupported.HasValue;
        }
        
        public bool ShouldSerializeremoteDeviceVMotionSupported() {
            return remoteDeviceVMotionSupported.HasValue;
        }
        
        /// <summary>
        /// A new Nullable property needs its own method like this one. Without it, a null value is
        /// written as a nil element instead of being left out, while DataContractSerializer output
        /// stays the same either way.
        /// </summary>
        public bool ShouldSerializemaxSupportedVmMemory() {
            return maxSupportedVmMemory.HasValue;
        }
    }
}

#pragma warning restore 1591
