/*
 * Declares data-only types for the Vim25Api namespace. Each type is mapped to XML in the urn:vim25
 * namespace through XmlSerializer attributes, is mapped to a data contract through DataContract
 * and DataMember, and is marked Serializable. There are three kinds of type: parameter holders
 * with no base class that carry a `_this` reference; records that derive from DynamicData; and
 * classes that derive from VimFault or from bases such as MigrationFault, many of them with no
 * members. The only code beyond auto-properties is a set of ShouldSerialize methods, which let
 * XmlSerializer leave out nullable values that are null. Base classes list their subclasses with
 * XmlInclude so one serializer can handle every derived type. No state is shared and no call order
 * is needed: callers set properties and pass the instance to a serializer.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Vim25Api
{
    /// <summary>
    /// Adds no members to DeviceNotSupported; the type name alone carries the meaning. Its
    /// DataContract has no Name, so the contract name defaults to the class name and comes out the
    /// same as the explicit names used on most other types here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract()]
    public class SharedBusControllerNotSupported : DeviceNotSupported {
        /// <summary>
        /// Empty public parameterless constructor. Because no other constructor is declared, it is
        /// the same as the one the compiler would supply. XmlSerializer needs a public
        /// parameterless constructor to create instances while reading.
        /// </summary>
        public SharedBusControllerNotSupported() {}
    }
    /// <summary>
    /// Pairs a numeric shares count with a SharesLevel. Both properties are non-nullable value
    /// types with no ShouldSerialize method, so both elements are always written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SharesInfo")]
    public class SharesInfo : DynamicData {
        
        /// <summary>
        /// A plain int that defaults to 0. It is written even when never set, so a reader cannot
        /// tell an unset value from an explicit 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="shares")]
        public int shares {
            get;
            set;
        }
        
        /// <summary>
        /// Enum-typed and non-nullable, so it is always emitted. If never assigned it holds the
        /// enum's default value, and that value is what gets written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="level")]
        public SharesLevel level {
            get;
            set;
        }
    }
    /// <summary>
    /// Holds an IntOption together with a default SharesLevel. The IntOption is a reference, so its
    /// element is left out when the property is null; defaultLevel is a value type and is always
    /// written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SharesOption")]
    public class SharesOption : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="sharesOption")]
        public IntOption sharesOption {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="defaultLevel")]
        public SharesLevel defaultLevel {
            get;
            set;
        }
    }
    /// <summary>
    /// Adds a single optional disk number to VimFault. The unnamed DataContract gives it a contract
    /// name equal to the class name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract()]
    public class ShrinkDiskFault : VimFault {
        
        /// <summary>
        /// Nullable so that "no disk number" can be expressed; it is paired with
        /// ShouldSerializediskId below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="diskId")]
        public int? diskId {
            get;
            set;
        }
        
        /// <summary>
        /// XmlSerializer finds this method by the convention ShouldSerialize plus the exact,
        /// case-sensitive property name, which is why the d is lowercase. Example: diskId null
        /// returns false and no element is written; diskId = 2 returns true and produces a diskId
        /// element containing 2. If the property is renamed without this method, the pairing is
        /// lost silently and null stops being left out.
        /// </summary>
        public bool ShouldSerializediskId() {
            return this.diskId.HasValue;
        }
    }
    /// <summary>
    /// A parameter holder with no base class: a `_this` reference, a name, a datacenter reference
    /// and an optional copy flag. The unnamed DataContract defaults its contract name to the class
    /// name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract()]
    public class ShrinkVirtualDiskRequestType {
        
        /// <summary>
        /// The leading underscore is kept in both the XML element name (taken from the property
        /// name) and the DataMember name, so both sides see `_this`.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="name")]
        public string name {
            get;
            set;
        }
        
        /// <summary>
        /// A reference-typed property. When it is null, XmlSerializer writes no datacenter element,
        /// because XmlElementAttribute defaults to IsNullable false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="datacenter")]
        public ManagedObjectReference datacenter {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable so the flag can be left out entirely rather than sent as false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="copy")]
        public bool? copy {
            get;
            set;
        }
        
        /// <summary>
        /// Example: copy null gives false and no copy element; copy = false gives true and writes a
        /// copy element containing false. So "unset" and "false" stay distinct on the wire.
        /// </summary>
        public bool ShouldSerializecopy() {
            return this.copy.HasValue;
        }
    }
    /// <summary>
    /// Carries only the `_this` reference; no other parameters are declared.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="ShutdownGuestRequestType")]
    public class ShutdownGuestRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
    }
    /// <summary>
    /// Carries `_this` and a force flag.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="ShutdownHostRequestType")]
    public class ShutdownHostRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        /// <summary>
        /// A non-nullable bool with no ShouldSerialize method, so it is always written. A caller
        /// that never sets it sends false, not an absent element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="force")]
        public bool force {
            get;
            set;
        }
    }
    /// <summary>
    /// Adds one address string to IpAddress. The string is stored as given; nothing here parses or
    /// checks its format.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SingleIp")]
    public class SingleIp : IpAddress {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="address")]
        public string address {
            get;
            set;
        }
    }
    /// <summary>
    /// Adds one address string to MacAddress, stored unparsed just like SingleIp.address.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SingleMac")]
    public class SingleMac : MacAddress {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="address")]
        public string address {
            get;
            set;
        }
    }
    /// <summary>
    /// Declares no members beyond DynamicData; only its type and contract name set it apart.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SiteInfo")]
    public class SiteInfo : DynamicData {
    }
    /// <summary>
    /// A member-less subclass of SnapshotCopyNotSupported. It is listed in that class's XmlInclude
    /// set, so it can be written and read wherever the base type is expected.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SnapshotCloneNotSupported")]
    public class SnapshotCloneNotSupported : SnapshotCopyNotSupported {
    }
    /// <summary>
    /// The XmlInclude entries name the five subclasses declared in this file. This lets an
    /// XmlSerializer built for this type, or for a property typed as it, recognize them and mark
    /// them with xsi:type. A new subclass left off this list makes XmlSerializer throw
    /// InvalidOperationException when it meets an instance through the base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HotSnapshotMoveNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotCloneNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotMoveFromNonHomeNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotMoveNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotMoveToNonHomeNotSupported))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SnapshotCopyNotSupported")]
    public class SnapshotCopyNotSupported : MigrationFault {
    }
    /// <summary>
    /// A member-less subclass of SnapshotFault, and one of the types listed in SnapshotFault's
    /// XmlInclude set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SnapshotDisabled")]
    public class SnapshotDisabled : SnapshotFault {
    }
    /// <summary>
    /// Lists nine subclasses through XmlInclude, four of them declared in this file. Each is a
    /// direct subclass entry; a deeper descendant must be reachable through its own parent's
    /// XmlInclude list, in the way SnapshotCopyNotSupported lists its own.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationQuiesceFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilesystemQuiesceFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemorySnapshotOnIndependentDisk))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultipleSnapshotsNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotDisabled))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotIncompatibleDeviceInVm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotLocked))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotNoChange))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TooManySnapshotLevels))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SnapshotFault")]
    public class SnapshotFault : VimFault {
    }
    /// <summary>
    /// Adds a nested LocalizedMethodFault to SnapshotFault. The nested value is omitted from the
    /// XML when null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SnapshotIncompatibleDeviceInVm")]
    public class SnapshotIncompatibleDeviceInVm : SnapshotFault {
        
        /// <summary>
        /// The nested property is typed as LocalizedMethodFault; any subtype stored here needs to
        /// be known to the serializer through XmlInclude on that type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="fault")]
        public LocalizedMethodFault fault {
            get;
            set;
        }
    }
    /// <summary>
    /// A member-less subclass of SnapshotFault, listed in its XmlInclude set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SnapshotLocked")]
    public class SnapshotLocked : SnapshotFault {
    }
    /// <summary>
    /// A member-less subclass of SnapshotCopyNotSupported, reachable through that class's
    /// XmlInclude list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SnapshotMoveFromNonHomeNotSupported")]
    public class SnapshotMoveFromNonHomeNotSupported : SnapshotCopyNotSupported {
    }
    /// <summary>
    /// A member-less subclass of SnapshotCopyNotSupported, listed in its XmlInclude set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SnapshotMoveNotSupported")]
    public class SnapshotMoveNotSupported : SnapshotCopyNotSupported {
    }
    /// <summary>
    /// A member-less subclass of SnapshotCopyNotSupported, listed in its XmlInclude set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SnapshotMoveToNonHomeNotSupported")]
    public class SnapshotMoveToNonHomeNotSupported : SnapshotCopyNotSupported {
    }
    /// <summary>
    /// A member-less subclass of SnapshotFault, listed in its XmlInclude set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SnapshotNoChange")]
    public class SnapshotNoChange : SnapshotFault {
    }
    /// <summary>
    /// Extends MigrationFault with a snapshot name, an array of Event records and a flag.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SnapshotRevertIssue")]
    public class SnapshotRevertIssue : MigrationFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="snapshotName")]
        public string snapshotName {
            get;
            set;
        }
        
        /// <summary>
        /// The @ prefix is needed only because event is a C# keyword. The property name, and so the
        /// XML element name and the DataMember name, is plain "event". Because XmlElementAttribute
        /// is applied to an array, each entry is written as its own sibling event element with no
        /// wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="event")]
        public Event[] @event {
            get;
            set;
        }
        
        /// <summary>
        /// A non-nullable bool, always written and false by default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="errors")]
        public bool errors {
            get;
            set;
        }
    }
    /// <summary>
    /// Adds the name of a VM to VmConfigFault, as a plain string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SoftRuleVioCorrectionDisallowed")]
    public class SoftRuleVioCorrectionDisallowed : VmConfigFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="vmName")]
        public string vmName {
            get;
            set;
        }
    }
    /// <summary>
    /// Has the same shape as SoftRuleVioCorrectionDisallowed: one vmName string on top of
    /// VmConfigFault. The two are separate types with separate contract names.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SoftRuleVioCorrectionImpact")]
    public class SoftRuleVioCorrectionImpact : VmConfigFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="vmName")]
        public string vmName {
            get;
            set;
        }
    }
    /// <summary>
    /// A flat record of strings, string arrays, Relation arrays, two nullable fields and a nested
    /// capability object. Only the two nullable fields have ShouldSerialize methods; every
    /// reference-typed property is simply left out when null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SoftwarePackage")]
    public class SoftwarePackage : DynamicData {
        
        /// <summary>
        /// Free-form text; no format is enforced for any of the string properties here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="name")]
        public string name {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="version")]
        public string version {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="type")]
        public string type {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="vendor")]
        public string vendor {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="acceptanceLevel")]
        public string acceptanceLevel {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="summary")]
        public string summary {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="description")]
        public string description {
            get;
            set;
        }
        
        /// <summary>
        /// The explicit element name matches the property name, so it changes nothing, but it does
        /// pin the name if the property is renamed. Example: { "a", "b" } is written as two sibling
        /// referenceURL elements. A null array and an empty array both produce no elements, so
        /// after a round trip an empty array can come back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("referenceURL")]
        [System.Runtime.Serialization.DataMember(Name="referenceURL")]
        public string[] referenceURL {
            get;
            set;
        }
        
        /// <summary>
        /// A nullable DateTime so a missing date is left out rather than written as
        /// DateTime.MinValue. See ShouldSerializecreationDate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="creationDate")]
        public System.DateTime? creationDate {
            get;
            set;
        }
        
        /// <summary>
        /// Like conflicts and replaces below: a Relation array written as repeated sibling
        /// elements, one per entry, with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="depends")]
        public Relation[] depends {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="conflicts")]
        public Relation[] conflicts {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="replaces")]
        public Relation[] replaces {
            get;
            set;
        }
        
        /// <summary>
        /// A string array written flat, like referenceURL, but the element name comes from the
        /// property name instead of an explicit argument.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="provides")]
        public string[] provides {
            get;
            set;
        }
        
        /// <summary>
        /// A nullable bool so three states can be sent: true, false, or absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="maintenanceModeRequired")]
        public bool? maintenanceModeRequired {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="hardwarePlatformsRequired")]
        public string[] hardwarePlatformsRequired {
            get;
            set;
        }
        
        /// <summary>
        /// A nested object whose own optional fields are controlled by its ShouldSerialize methods.
        /// The whole element is left out when this property is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="capability")]
        public SoftwarePackageCapability capability {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="tag")]
        public string[] tag {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="payload")]
        public string[] payload {
            get;
            set;
        }
        
        /// <summary>
        /// Returns false for a null date so XmlSerializer skips the element; any set date,
        /// including DateTime.MinValue, is written.
        /// </summary>
        public bool ShouldSerializecreationDate() {
            return this.creationDate.HasValue;
        }
        
        /// <summary>
        /// Example: null gives no element; false gives a maintenanceModeRequired element containing
        /// false.
        /// </summary>
        public bool ShouldSerializemaintenanceModeRequired() {
            return this.maintenanceModeRequired.HasValue;
        }
    }
    /// <summary>
    /// Four optional flags, each with its own ShouldSerialize method. An instance with none set
    /// contributes no child elements of its own.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SoftwarePackageCapability")]
    public class SoftwarePackageCapability : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="liveInstallAllowed")]
        public bool? liveInstallAllowed {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="liveRemoveAllowed")]
        public bool? liveRemoveAllowed {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="statelessReady")]
        public bool? statelessReady {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="overlay")]
        public bool? overlay {
            get;
            set;
        }
        
        /// <summary>
        /// Each of the four methods here checks only HasValue, so a flag set to false is still
        /// written; only null is skipped.
        /// </summary>
        public bool ShouldSerializeliveInstallAllowed() {
            return this.liveInstallAllowed.HasValue;
        }
        
        public bool ShouldSerializeliveRemoveAllowed() {
            // Same HasValue check as ShouldSerializeliveInstallAllowed, applied to
            // liveRemoveAllowed.
            return this.liveRemoveAllowed.HasValue;
        }
        
        public bool ShouldSerializestatelessReady() {
            // Same HasValue check as ShouldSerializeliveInstallAllowed, applied to statelessReady.
            return this.statelessReady.HasValue;
        }
        
        public bool ShouldSerializeoverlay() {
            // Same HasValue check as ShouldSerializeliveInstallAllowed, applied to overlay.
            return this.overlay.HasValue;
        }
    }
    /// <summary>
    /// A member-less subclass of SecurityError.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SolutionUserRequired")]
    public class SolutionUserRequired : SecurityError {
    }
    /// <summary>
    /// Holds a ServiceLocator and a ManagedObjectReference. Both are references and are left out of
    /// the XML when null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SourceNodeSpec")]
    public class SourceNodeSpec : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="managementVc")]
        public ServiceLocator managementVc {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="activeVc")]
        public ManagedObjectReference activeVc {
            get;
            set;
        }
    }
    /// <summary>
    /// Adds one device path string to VimFault, stored as given.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SsdDiskNotAvailable")]
    public class SsdDiskNotAvailable : VimFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="devicePath")]
        public string devicePath {
            get;
            set;
        }
    }
    /// <summary>
    /// A member-less subclass of HostConnectFault.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SSLDisabledFault")]
    public class SSLDisabledFault : HostConnectFault {
    }
    /// <summary>
    /// Adds a selfSigned flag and a thumbprint string to HostConnectFault.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SSLVerifyFault")]
    public class SSLVerifyFault : HostConnectFault {
        
        /// <summary>
        /// A non-nullable bool, so it is always written and false unless set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="selfSigned")]
        public bool selfSigned {
            get;
            set;
        }
        
        /// <summary>
        /// Kept as an opaque string; nothing here parses or compares it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="thumbprint")]
        public string thumbprint {
            get;
            set;
        }
    }
    /// <summary>
    /// Extends GuestAuthentication with a single token string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SSPIAuthentication")]
    public class SSPIAuthentication : GuestAuthentication {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="sspiToken")]
        public string sspiToken {
            get;
            set;
        }
    }
    /// <summary>
    /// Adds one token string to VimFault. The class stores the text as given and does no Base64
    /// encoding or decoding itself.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="SSPIChallenge")]
    public class SSPIChallenge : VimFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="base64Token")]
        public string base64Token {
            get;
            set;
        }
    }
    /// <summary>
    /// A parameter holder: `_this`, three URL string arrays and an operation spec. Each array is
    /// written as repeated sibling elements under its own explicit element name, and a null or
    /// empty array writes nothing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StageHostPatchRequestType")]
    public class StageHostPatchRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("metaUrls")]
        [System.Runtime.Serialization.DataMember(Name="metaUrls")]
        public string[] metaUrls {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bundleUrls")]
        [System.Runtime.Serialization.DataMember(Name="bundleUrls")]
        public string[] bundleUrls {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vibUrls")]
        [System.Runtime.Serialization.DataMember(Name="vibUrls")]
        public string[] vibUrls {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="spec")]
        public HostPatchManagerPatchManagerOperationSpec spec {
            get;
            set;
        }
    }
    /// <summary>
    /// Carries only the `_this` reference. Its DataContract has no Name, so the contract name
    /// defaults to the class name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract()]
    public class StampAllRulesWithUuidRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
    }
    /// <summary>
    /// Carries only the `_this` reference.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StandbyGuestRequestType")]
    public class StandbyGuestRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
    }
    /// <summary>
    /// Carries `_this`, a vm reference and a GuestAuthentication. Any subclass assigned to auth,
    /// such as SSPIAuthentication, must be known to the serializer to round-trip through this
    /// base-typed property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StartGuestNetworkRequestType")]
    public class StartGuestNetworkRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="vm")]
        public ManagedObjectReference vm {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="auth")]
        public GuestAuthentication auth {
            get;
            set;
        }
    }
    /// <summary>
    /// Has the same three references as StartGuestNetworkRequestType plus a GuestProgramSpec. Null
    /// references are left out of the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StartProgramInGuestRequestType")]
    public class StartProgramInGuestRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="vm")]
        public ManagedObjectReference vm {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="auth")]
        public GuestAuthentication auth {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="spec")]
        public GuestProgramSpec spec {
            get;
            set;
        }
    }
    /// <summary>
    /// Carries `_this` plus name and description strings, both left out when null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StartRecordingRequestType")]
    public class StartRecordingRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="name")]
        public string name {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="description")]
        public string description {
            get;
            set;
        }
    }
    /// <summary>
    /// Carries `_this` and a second ManagedObjectReference.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StartReplayingRequestType")]
    public class StartReplayingRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="replaySnapshot")]
        public ManagedObjectReference replaySnapshot {
            get;
            set;
        }
    }
    /// <summary>
    /// Carries `_this` and an id string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StartServiceRequestType")]
    public class StartServiceRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="id")]
        public string id {
            get;
            set;
        }
    }
    /// <summary>
    /// Extends AlarmExpression with an operator, a type string, a state path and two threshold
    /// strings.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StateAlarmExpression")]
    public class StateAlarmExpression : AlarmExpression {
        
        /// <summary>
        /// The @ prefix is there because operator is a C# keyword. The element and DataMember name
        /// is "operator". As an enum value type it is always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="operator")]
        public StateAlarmOperator @operator {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="type")]
        public string type {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="statePath")]
        public string statePath {
            get;
            set;
        }
        
        /// <summary>
        /// The yellow and red values are kept as plain strings. Nothing in this class parses them
        /// or compares them with the state found at statePath.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="yellow")]
        public string yellow {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="red")]
        public string red {
            get;
            set;
        }
    }
    /// <summary>
    /// Adds a single key string to ApplyProfile.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StaticRouteProfile")]
    public class StaticRouteProfile : ApplyProfile {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="key")]
        public string key {
            get;
            set;
        }
    }
    /// <summary>
    /// Carries only the `_this` reference.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StopRecordingRequestType")]
    public class StopRecordingRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
    }
    /// <summary>
    /// Carries only the `_this` reference.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StopReplayingRequestType")]
    public class StopReplayingRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
    }
    /// <summary>
    /// Carries `_this` and an id string, the same shape as StartServiceRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StopServiceRequestType")]
    public class StopServiceRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="_this")]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="id")]
        public string id {
            get;
            set;
        }
    }
    /// <summary>
    /// Five mode settings, each held as a free string rather than an enum. Any text is accepted and
    /// stored as given, and any mode left null is left out of the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsAutomationConfig")]
    public class StorageDrsAutomationConfig : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="spaceLoadBalanceAutomationMode")]
        public string spaceLoadBalanceAutomationMode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="ioLoadBalanceAutomationMode")]
        public string ioLoadBalanceAutomationMode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="ruleEnforcementAutomationMode")]
        public string ruleEnforcementAutomationMode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="policyEnforcementAutomationMode")]
        public string policyEnforcementAutomationMode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="vmEvacuationAutomationMode")]
        public string vmEvacuationAutomationMode {
            get;
            set;
        }
    }
    /// <summary>
    /// A member-less subclass of VimFault. This class and the eight that follow add no members, so
    /// callers tell them apart only by their runtime type or contract name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsCannotMoveDiskInMultiWriterMode")]
    public class StorageDrsCannotMoveDiskInMultiWriterMode : VimFault {
    }
    /// <summary>
    /// A member-less subclass of VimFault.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsCannotMoveFTVm")]
    public class StorageDrsCannotMoveFTVm : VimFault {
    }
    /// <summary>
    /// A member-less subclass of VimFault.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsCannotMoveIndependentDisk")]
    public class StorageDrsCannotMoveIndependentDisk : VimFault {
    }
    /// <summary>
    /// A member-less subclass of VimFault.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsCannotMoveManuallyPlacedSwapFile")]
    public class StorageDrsCannotMoveManuallyPlacedSwapFile : VimFault {
    }
    /// <summary>
    /// A member-less subclass of VimFault.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsCannotMoveManuallyPlacedVm")]
    public class StorageDrsCannotMoveManuallyPlacedVm : VimFault {
    }
    /// <summary>
    /// A member-less subclass of VimFault.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsCannotMoveSharedDisk")]
    public class StorageDrsCannotMoveSharedDisk : VimFault {
    }
    /// <summary>
    /// A member-less subclass of VimFault.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsCannotMoveTemplate")]
    public class StorageDrsCannotMoveTemplate : VimFault {
    }
    /// <summary>
    /// A member-less subclass of VimFault.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsCannotMoveVmInUserFolder")]
    public class StorageDrsCannotMoveVmInUserFolder : VimFault {
    }
    /// <summary>
    /// A member-less subclass of VimFault, the last of the nine member-less VimFault subclasses
    /// that begin with StorageDrsCannotMoveDiskInMultiWriterMode.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsCannotMoveVmWithMountedCDROM")]
    public class StorageDrsCannotMoveVmWithMountedCDROM : VimFault {
    }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsCannotMoveVmWithNoFilesInLayout")]
    public class StorageDrsCannotMoveVmWithNoFilesInLayout : VimFault {
    }
    /// <summary>
    /// Combines one pod-level config object with an array of per-VM config entries. The array is
    /// written as repeated vmConfig elements with no wrapper element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsConfigInfo")]
    public class StorageDrsConfigInfo : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="podConfig")]
        public StorageDrsPodConfigInfo podConfig {
            get;
            set;
        }
        
        /// <summary>
        /// The explicit element name matches the property name. A null or empty array writes no
        /// vmConfig elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("vmConfig")]
        [System.Runtime.Serialization.DataMember(Name="vmConfig")]
        public StorageDrsVmConfigInfo[] vmConfig {
            get;
            set;
        }
    }
    /// <summary>
    /// Has the same shape as StorageDrsConfigInfo but holds spec types: one pod spec and repeated
    /// vmConfigSpec elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsConfigSpec")]
    public class StorageDrsConfigSpec : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(Name="podConfigSpec")]
        public StorageDrsPodConfigSpec podConfigSpec {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vmConfigSpec")]
        [System.Runtime.Serialization.DataMember(Name="vmConfigSpec")]
        public StorageDrsVmConfigSpec[] vmConfigSpec {
            get;
            set;
        }
    }
    /// <summary>
    /// A member-less subclass of VimFault.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsDatacentersCannotShareDatastore")]
    public class StorageDrsDatacentersCannotShareDatastore : VimFault {
    }
    /// <summary>
    /// A member-less subclass of VimFault and the last type in the file.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContract(Name="StorageDrsDisabledOnVm")]
    public class StorageDrsDisabledOnVm : VimFault {
    }
}

#pragma warning restore 1591
