#pragma warning disable 1591

namespace PbmApi {
    
    
    /// <summary>
    /// These XmlInclude entries let XmlSerializer write and read clone and relocate specs wherever
    /// a VslmMigrateSpec is declared. A subclass missing from this list fails at serialization time
    /// as an unexpected type. VslmCloneSpec is registered here, but its own class does not appear
    /// in this file.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VslmCloneSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VslmRelocateSpec))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VslmMigrateSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VslmCreateSpecBackingSpec backingSpec { get; set; }
        
        /// <summary>
        /// An array with XmlElement is written as repeated profile elements with no wrapping
        /// element. A null array writes nothing, and that reads back as null, not as an empty
        /// array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineProfileSpec[] profile { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> consolidate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DiskCryptoSpec disksCrypto { get; set; }
        
        /// <summary>
        /// XmlSerializer finds this method by its name pattern, ShouldSerialize plus the exact
        /// property name, so renaming either one silently stops the check. When it returns false,
        /// the consolidate element is left out of the message entirely. Without it, a null value
        /// would be written as an empty or nil element rather than omitted.
        /// </summary>
        public bool ShouldSerializeconsolidate() {
            return consolidate.HasValue;
        }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VslmCreateSpecRawDiskMappingBackingSpec : VslmCreateSpecBackingSpec {
        
        /// <summary>
        /// Both properties are strings and are omitted when null, because XmlSerializer skips null
        /// reference values by default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string lunUuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string compatibilityMode { get; set; }
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VslmRelocateSpec : VslmMigrateSpec {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VslmTagEntry : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string tagName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string parentCategoryName { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class vslmInfrastructureObjectPolicy : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string backingObjectId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profileId { get; set; }
        
        /// <summary>
        /// A null error is omitted from the message, so check this field for null before reading
        /// the other fields as a successful result.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault error { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class vslmInfrastructureObjectPolicySpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastore { get; set; }
        
        /// <summary>
        /// Each profile is written as a repeated element with no wrapper, and a null array is
        /// omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineProfileSpec[] profile { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VspanDestPortConflict : DvsFault {
        
        /// <summary>
        /// The two session keys name the sessions that conflict with each other, and portKey names
        /// the port they share. All three are optional strings, and each one is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vspanSessionKey1 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vspanSessionKey2 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VspanPortConflict : DvsFault {
        
        /// <summary>
        /// This fault has the same three fields as VspanDestPortConflict. Keep the two classes
        /// separate, because the fault type name carries the meaning.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vspanSessionKey1 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vspanSessionKey2 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VspanPortgroupPromiscChangeFault : DvsFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portgroupName { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VspanPortgroupTypeChangeFault : DvsFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portgroupName { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VspanPortMoveFault : DvsFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string srcPortgroupName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string destPortgroupName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VspanPortPromiscChangeFault : DvsFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VspanPromiscuousPortNotSupported : DvsFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vspanSessionKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VspanSameSessionPortConflict : DvsFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vspanSessionKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObject : DynamicData {
        
        /// <summary>
        /// A null config writes nothing, so readers must allow for an object whose configuration is
        /// absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VStorageObjectConfigInfo config { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObjectAssociations : DynamicData {
        
        /// <summary>
        /// The id is optional, and a null value leaves the element out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID id { get; set; }
        
        /// <summary>
        /// The associations are written as repeated elements with no wrapper. When none are present
        /// the array reads back as null, so check for null before iterating.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VStorageObjectAssociationsVmDiskAssociations[] vmDiskAssociations { get; set; }
        
        /// <summary>
        /// A null fault is omitted, so its absence is the only sign that the lookup succeeded.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObjectAssociationsVmDiskAssociations : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmId { get; set; }
        
        /// <summary>
        /// diskKey is a plain int with no ShouldSerialize method, so it is always written, and an
        /// unset value goes out as 0. Use a nullable type and a matching method if the element ever
        /// needs to be optional.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int diskKey { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObjectConfigInfo : BaseConfigInfo {
        
        /// <summary>
        /// capacityInMB is a non-nullable long, so it is always serialized, and 0 is sent whenever
        /// it has not been assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long capacityInMB { get; set; }
        
        /// <summary>
        /// Each entry is written as its own consumptionType element with no wrapper. A null array
        /// and an empty array both produce no elements, so after a round trip the difference
        /// between them is lost.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] consumptionType { get; set; }
        
        /// <summary>
        /// Each entry is written as its own repeated consumerId element with no wrapper, and a null
        /// array is simply omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID[] consumerId { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObjectSnapshotDetails : DynamicData {
        
        /// <summary>
        /// Both fields are strings and are omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string path { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string changedBlockTrackingId { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObjectSnapshotInfo : DynamicData {
        
        /// <summary>
        /// The snapshots are written as repeated elements with no container. A response with none
        /// of them leaves this array null, not empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VStorageObjectSnapshotInfoVStorageObjectSnapshot[] snapshots { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObjectSnapshotInfoVStorageObjectSnapshot : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string backingObjectId { get; set; }
        
        /// <summary>
        /// createTime is a non-nullable DateTime, so it is always written. An unassigned value
        /// serializes as DateTime.MinValue rather than being left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime createTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObjectStateInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> tentative { get; set; }
        
        /// <summary>
        /// XmlSerializer binds this method by its name, so renaming the tentative property without
        /// renaming this method would bring nil elements back into the output. Only a set value,
        /// true or false, produces a tentative element.
        /// </summary>
        public bool ShouldSerializetentative() {
            return tentative.HasValue;
        }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VvolDatastoreInfo : DatastoreInfo {
        
        /// <summary>
        /// A null volume reference is omitted from the message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVvolVolume vvolDS { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VVolHostPE : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference key { get; set; }
        
        /// <summary>
        /// Each protocol endpoint is written as its own element with no wrapper, and a null array
        /// writes nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostProtocolEndpoint[] protocolEndpoint { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VVolVmConfigFileUpdateResult : DynamicData {
        
        /// <summary>
        /// The succeeded and failed lists are separate repeated element groups, and either one can
        /// be null when that outcome had no entries.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] succeededVmConfigFile { get; set; }
        
        /// <summary>
        /// Each failed entry carries its own fault, so a single update call can report partial
        /// success across both lists.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VVolVmConfigFileUpdateResultFailedVmConfigFileInfo[] failedVmConfigFile { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VVolVmConfigFileUpdateResultFailedVmConfigFileInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string targetConfigVVolId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dsPath { get; set; }
        
        /// <summary>
        /// This fault holds the reason this entry failed, and it is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WaitOptions : DynamicData {
        
        /// <summary>
        /// Both limits are nullable so that leaving them unset can be told apart from setting them
        /// to zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxWaitSeconds { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxObjectUpdates { get; set; }
        
        /// <summary>
        /// XmlSerializer finds this method by its name alone, so it must keep matching the property
        /// name exactly. When no wait limit is set, the maxWaitSeconds element is left out rather
        /// than sent as nil. A value of zero still has a value, so it is written as 0.
        /// </summary>
        public bool ShouldSerializemaxWaitSeconds() {
            return maxWaitSeconds.HasValue;
        }
        
        /// <summary>
        /// XmlSerializer binds this method by name, just as it does for maxWaitSeconds. With a null
        /// value the element is omitted, and any set value, including 0 or a negative number, is
        /// written as it stands.
        /// </summary>
        public bool ShouldSerializemaxObjectUpdates() {
            return maxObjectUpdates.HasValue;
        }
    }
    
    /// <summary>
    /// Types with no members still need their own class so the xsi:type name in a message can be
    /// mapped back to a specific type when it is read.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WakeOnLanNotSupported : VirtualHardwareCompatibilityIssue {
    }
    
    /// <summary>
    /// This class has no members, and only the type name separates it from its base fault.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WakeOnLanNotSupportedByVmotionNIC : HostPowerOpFailed {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WarningUpgradeEvent : UpgradeEvent {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WeeklyTaskScheduler : DailyTaskScheduler {
        
        /// <summary>
        /// All seven day flags are plain bools and are always written, so an unset day is sent as
        /// false. A scheduler with every flag left unset therefore names no day at all.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sunday { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool monday { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool tuesday { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool wednesday { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool thursday { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool friday { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool saturday { get; set; }
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WillLoseHAProtection : MigrationFault {
        
        /// <summary>
        /// A null resolution is omitted from the message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string resolution { get; set; }
    }
    
    /// <summary>
    /// This class has no fields of its own, and it is told apart from other migration faults only
    /// by its type name.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WillModifyConfigCpuRequirements : MigrationFault {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WillResetSnapshotDirectory : MigrationFault {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WinNetBIOSConfigInfo : NetBIOSConfigInfo {
        
        /// <summary>
        /// Both WINS addresses are plain strings and are left out when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string primaryWINS { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string secondaryWINS { get; set; }
    }
    
    /// <summary>
    /// This class has no members, so only the type name sets it apart from other VimFault values.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WipeDiskFault : VimFault {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WitnessNodeInfo : DynamicData {
        
        /// <summary>
        /// Both fields are reference types and are omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CustomizationIPSettings ipSettings { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string biosUuid { get; set; }
    }

    /// <summary>
    /// The XmlRoot namespace is urn:pbm, while the vim25 data types above use urn:vim25. Request
    /// roots and their contents therefore serialize in different namespaces, and that split has to
    /// be kept. The serializer assembly attribute makes XmlSerializer look for a precompiled
    /// assembly with this exact name before it generates one at runtime.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmAssignDefaultRequirementProfile : PbmAssignDefaultRequirementProfileRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmCheckCompatibility : PbmCheckCompatibilityRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmCheckCompatibilityWithSpec : PbmCheckCompatibilityWithSpecRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmCheckCompliance : PbmCheckComplianceRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmCheckRequirements : PbmCheckRequirementsRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmCheckRollupCompliance : PbmCheckRollupComplianceRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmCreate : PbmCreateRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmDelete : PbmDeleteRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFetchCapabilityMetadata : PbmFetchCapabilityMetadataRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFetchCapabilitySchema : PbmFetchCapabilitySchemaRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFetchComplianceResult : PbmFetchComplianceResultRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFetchResourceType : PbmFetchResourceTypeRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFetchRollupComplianceResult : PbmFetchRollupComplianceResultRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFetchVendorInfo : PbmFetchVendorInfoRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFindApplicableDefaultProfile : PbmFindApplicableDefaultProfileRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryAssociatedEntities : PbmQueryAssociatedEntitiesRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryAssociatedEntity : PbmQueryAssociatedEntityRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryAssociatedProfile : PbmQueryAssociatedProfileRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryAssociatedProfiles : PbmQueryAssociatedProfilesRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryByRollupComplianceStatus : PbmQueryByRollupComplianceStatusRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryDefaultRequirementProfile : PbmQueryDefaultRequirementProfileRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryDefaultRequirementProfiles : PbmQueryDefaultRequirementProfilesRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryMatchingHub : PbmQueryMatchingHubRequestType {
    }
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryMatchingHubWithSpec : PbmQueryMatchingHubWithSpecRequestType {
    }
}
