/*
 * Defines urn:vim25 data shapes for storage objects, vSpan port faults, vVol results, update
 * waiting, and a few scheduling and customization settings. They are property bags whose only
 * logic is the null checks used during serialization. Every public property carries both
 * DataMember and XmlElementAttribute with no explicit name, so either serializer writes it as an
 * element named exactly like the property. Classes ending in RequestType derive from nothing and
 * start with a _this ManagedObjectReference followed by their other fields; the rest derive from
 * DynamicData or a fault base. Nullable value properties come with ShouldSerialize methods, so
 * XmlSerializer leaves out an unset value instead of writing a default.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using Vim25Api;

    /// <summary>
    /// Adds no members to VslmMigrateSpec, so it carries exactly the base fields under its own type
    /// name in urn:vim25.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VslmRelocateSpec : VslmMigrateSpec {
    }

    /// <summary>
    /// Both strings are reference types. XmlSerializer leaves a null tagName or parentCategoryName
    /// out of the output rather than writing an empty element.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VslmTagEntry : DynamicData {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string tagName { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string parentCategoryName { get; set; }
    }

    /// <summary>
    /// VspanDestPortConflict and VspanPortConflict declare the same three strings. Only the class
    /// tells the two conflicts apart, so code that handles them must test the type, not the fields.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VspanDestPortConflict : DvsFault {
        
        /// <summary>
        /// The session keys are two separately named elements rather than an array, so one conflict
        /// records at most two session keys.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vspanSessionKey1 { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vspanSessionKey2 { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
    }

    /// <summary>
    /// Has the same fields as VspanDestPortConflict above; see that class for how the two differ.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VspanPortConflict : DvsFault {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vspanSessionKey1 { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vspanSessionKey2 { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
    }

    /// <summary>
    /// This fault and VspanPortgroupTypeChangeFault below identify the port group only by its name
    /// string, not by a reference or key.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VspanPortgroupPromiscChangeFault : DvsFault {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portgroupName { get; set; }
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VspanPortgroupTypeChangeFault : DvsFault {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portgroupName { get; set; }
    }

    /// <summary>
    /// The source name, destination name and port key are independent strings. Nothing in the class
    /// checks that they are set or that source and destination differ.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VspanPortMoveFault : DvsFault {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string srcPortgroupName { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string destPortgroupName { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VspanPortPromiscChangeFault : DvsFault {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
    }

    /// <summary>
    /// Unlike the two-key conflicts above, this fault and VspanSameSessionPortConflict carry a
    /// single session key next to the port key.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VspanPromiscuousPortNotSupported : DvsFault {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vspanSessionKey { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VspanSameSessionPortConflict : DvsFault {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vspanSessionKey { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
    }

    /// <summary>
    /// Wraps only a config object. If config is null, XmlSerializer writes a VStorageObject with no
    /// config element at all.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VStorageObject : DynamicData {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VStorageObjectConfigInfo config { get; set; }
    }

    /// <summary>
    /// Holds an object ID, its disk associations and an optional fault side by side. Nothing here
    /// makes the associations and the fault exclusive, so one instance can carry both.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VStorageObjectAssociations : DynamicData {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID id { get; set; }
        
        /// <summary>
        /// Because XmlElementAttribute sits on an array, each entry is written as its own
        /// vmDiskAssociations element directly under the parent, with no wrapping list element.
        /// XmlSerializer writes nothing for either a null or an empty array.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VStorageObjectAssociationsVmDiskAssociations[] vmDiskAssociations { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault { get; set; }
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VStorageObjectAssociationsVmDiskAssociations : DynamicData {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmId { get; set; }
        
        /// <summary>
        /// diskKey is a non-nullable int with no ShouldSerialize method, so it is always written.
        /// An unset key goes out as 0, which a reader cannot tell apart from a real key of 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int diskKey { get; set; }
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VStorageObjectConfigInfo : BaseConfigInfo {
        
        /// <summary>
        /// capacityInMB is a non-nullable long and is always written, so an object built without
        /// setting it reports a capacity of 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long capacityInMB { get; set; }
        
        /// <summary>
        /// consumptionType and consumerId are independent flat arrays. Nothing in the class ties an
        /// entry in one to the entry at the same index in the other.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] consumptionType { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID[] consumerId { get; set; }
    }

    /// <summary>
    /// Does not derive from DynamicData. Because the attribute gives no element name, _this is
    /// written as an element literally named _this, followed by id, datastore and description in
    /// declaration order.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VStorageObjectCreateSnapshotRequestType {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID id { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastore { get; set; }
        
        /// <summary>
        /// A null description is omitted by XmlSerializer, so the request can be sent without one.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VStorageObjectSnapshotDetails : DynamicData {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string path { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string changedBlockTrackingId { get; set; }
    }

    /// <summary>
    /// Holds only the snapshot list. Its entries are written as repeated snapshots elements, and a
    /// null or empty list leaves no trace in the XML.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VStorageObjectSnapshotInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VStorageObjectSnapshotInfoVStorageObjectSnapshot[] snapshots { get; set; }
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VStorageObjectSnapshotInfoVStorageObjectSnapshot : DynamicData {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID id { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string backingObjectId { get; set; }
        
        /// <summary>
        /// createTime is a non-nullable DateTime, so it is always written. A snapshot entry built
        /// without setting it carries DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime createTime { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }
    }

    /// <summary>
    /// tentative is a bool? so that the XML can express three states: absent, false or true.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VStorageObjectStateInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? tentative { get; set; }
        
        /// <summary>
        /// XmlSerializer looks for a public bool method named ShouldSerialize followed by the exact
        /// property name and skips the element when it returns false. For example, tentative = null
        /// writes nothing, while tentative = false writes a false element. DataContractSerializer
        /// does not consult this method.
        /// </summary>
        public bool ShouldSerializetentative() {
            return tentative != null;
        }
    }

    /// <summary>
    /// Mixes optional references and strings with one value-type field, startOffset, which has no
    /// ShouldSerialize companion.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VstorageObjectVCenterQueryChangedDiskAreasRequestType {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID id { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastore { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID snapshotId { get; set; }
        
        /// <summary>
        /// startOffset is always written. A request built without setting it sends 0 rather than
        /// omitting the element.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long startOffset { get; set; }
        
        /// <summary>
        /// A null changeId is omitted by XmlSerializer, unlike startOffset above.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string changeId { get; set; }
    }

    /// <summary>
    /// Extends DatastoreInfo with one vvolDS element; when vvolDS is null the serialized form is
    /// the base fields alone.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VvolDatastoreInfo : DatastoreInfo {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVvolVolume vvolDS { get; set; }
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VVolHostPE : DynamicData {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference key { get; set; }
        
        /// <summary>
        /// Each protocol endpoint is written as its own protocolEndpoint element next to key, with
        /// no wrapping list element.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostProtocolEndpoint[] protocolEndpoint { get; set; }
    }

    /// <summary>
    /// Successes and failures are kept in two separate arrays. Successes are bare KeyValue pairs,
    /// while each failure carries its own fault.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VVolVmConfigFileUpdateResult : DynamicData {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] succeededVmConfigFile { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VVolVmConfigFileUpdateResultFailedVmConfigFileInfo[] failedVmConfigFile { get; set; }
    }

    /// <summary>
    /// One failed entry: the target identifier, the datastore path and the fault, each an
    /// independent element that may be null.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class VVolVmConfigFileUpdateResultFailedVmConfigFileInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string targetConfigVVolId { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dsPath { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault { get; set; }
    }

    /// <summary>
    /// Carries the same _this and version as WaitForUpdatesRequestType below, plus an options
    /// element that XmlSerializer omits when null.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class WaitForUpdatesExRequestType {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// version is a plain string. A null version is left out of the XML entirely rather than
        /// sent as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public WaitOptions options { get; set; }
    }

    /// <summary>
    /// The same shape as WaitForUpdatesExRequestType above, without options.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class WaitForUpdatesRequestType {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version { get; set; }
    }

    /// <summary>
    /// Both limits are int? paired with ShouldSerialize methods, so each can be left unset
    /// independently of the other.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class WaitOptions : DynamicData {
        
        /// <summary>
        /// Setting maxWaitSeconds = 0 writes a 0 element, while leaving it null writes nothing. A
        /// caller can therefore send an explicit zero that stays distinct from "not given".
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? maxWaitSeconds { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? maxObjectUpdates { get; set; }
        
        public bool ShouldSerializemaxWaitSeconds() {
            return maxWaitSeconds != null;
        }
        
        /// <summary>
        /// Mirrors ShouldSerializemaxWaitSeconds for the second limit. The method name must match
        /// the property name exactly, case included, or XmlSerializer will not find it and will
        /// write the element whenever it has a value.
        /// </summary>
        public bool ShouldSerializemaxObjectUpdates() {
            return maxObjectUpdates != null;
        }
    }

    /// <summary>
    /// This class, and the next two, add no members. Each exists only as a distinct type under its
    /// base, so the type alone identifies the condition.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class WakeOnLanNotSupported : VirtualHardwareCompatibilityIssue {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class WakeOnLanNotSupportedByVmotionNIC : HostPowerOpFailed {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class WarningUpgradeEvent : UpgradeEvent {
    }

    /// <summary>
    /// Adds seven non-nullable bools to DailyTaskScheduler, all written on every serialization. A
    /// schedule with only monday and friday set to true still sends the other five as false.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class WeeklyTaskScheduler : DailyTaskScheduler {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sunday { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool monday { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool tuesday { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool wednesday { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool thursday { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool friday { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool saturday { get; set; }
    }

    /// <summary>
    /// The only MigrationFault subclass in this file with a field; the two after it carry no data
    /// beyond their base.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class WillLoseHAProtection : MigrationFault {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string resolution { get; set; }
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class WillModifyConfigCpuRequirements : MigrationFault {
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class WillResetSnapshotDirectory : MigrationFault {
    }

    /// <summary>
    /// primaryWINS and secondaryWINS are independent strings; a null secondary is omitted by
    /// XmlSerializer while the primary is still written.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class WinNetBIOSConfigInfo : NetBIOSConfigInfo {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string primaryWINS { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string secondaryWINS { get; set; }
    }

    /// <summary>
    /// Adds nothing to VimFault; the type name alone is the information it carries.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class WipeDiskFault : VimFault {
    }

    /// <summary>
    /// Pairs the IP settings with a biosUuid string; either may be null and is then left out by
    /// XmlSerializer.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class WitnessNodeInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CustomizationIPSettings ipSettings { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string biosUuid { get; set; }
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class XmlToCustomizationSpecItemRequestType {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// specItemXml is an ordinary string, so XmlSerializer escapes its contents as text. Any
        /// markup inside it travels as character data, not as child elements of the request.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string specItemXml { get; set; }
    }

    /// <summary>
    /// Like the other RequestType classes, it starts with _this. Its remaining fields are a name
    /// string and a datacenter reference, each omitted when null.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ZeroFillVirtualDiskRequestType {
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        /// <summary>
        /// datacenter is a separate ManagedObjectReference from _this, so the two are serialized as
        /// distinct elements even when they refer to the same object.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datacenter { get; set; }
    }
}
