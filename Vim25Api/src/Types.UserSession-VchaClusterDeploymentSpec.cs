/*
 * Declares data-only classes for the urn:vim25 XML namespace; their only members are
 * auto-properties marked for both XmlSerializer and DataContractSerializer, plus small
 * ShouldSerialize checks on nullable value members. The classes fall into a few shapes:
 * DynamicData records, event and fault subclasses that add a few strings or nothing,
 * ArrayUpdateSpec subclasses that carry one Info payload, and base-less RequestType classes that
 * pair a ManagedObjectReference named _this with parameters. They relate only by nesting, as when
 * VAppCloneSpec holds arrays of the mapping types below it, or VAppOvfSectionSpec, VAppProductSpec
 * and VAppPropertySpec each wrap their matching Info class. No state is shared and no call order
 * applies. XmlSerializer writes elements in declaration order, so reordering properties changes
 * the XML it produces.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;

    /// <summary>
    /// Of this record's members, only extensionSession and callCount are nullable and have
    /// ShouldSerialize hooks. loginTime and lastActiveTime are plain DateTime, so XmlSerializer
    /// always writes them, and one left unset goes out as DateTime.MinValue. The DataContract
    /// attribute has no Namespace, so DataContractSerializer puts the type under a namespace
    /// derived from the CLR namespace rather than urn:vim25, orders members alphabetically, and
    /// ignores the ShouldSerialize methods.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UserSession : DynamicData {
        
        /// <summary>
        /// As with the other string members in this file, XmlElementAttribute leaves IsNullable
        /// false, so a null value makes XmlSerializer omit the element while an empty string is
        /// still written as an empty element.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string userName {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string fullName {
            get;
            set;
        }
        
        /// <summary>
        /// Written as xsd:dateTime; the value's DateTime.Kind decides whether a Z or an offset is
        /// appended, so a value with Unspecified kind goes out with no zone at all.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime loginTime {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime lastActiveTime {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string locale {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string messageLocale {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable so that "not sent" can be told apart from false; its hook is
        /// ShouldSerializeextensionSession below.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? extensionSession {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string userAgent {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? callCount {
            get;
            set;
        }
        
        /// <summary>
        /// XmlSerializer finds this hook by the pattern ShouldSerialize plus the exact property
        /// name. If the property is renamed and this method is not, a null extensionSession is no
        /// longer left out but written as an element marked xsi:nil.
        /// </summary>
        public bool ShouldSerializeextensionSession() {
            return extensionSession.HasValue;
        }
        
        /// <summary>
        /// Tests HasValue, not the number, so callCount = 0 is still written as 0 and only null
        /// drops the element.
        /// </summary>
        public bool ShouldSerializecallCount() {
            return callCount.HasValue;
        }
    }
    
    /// <summary>
    /// Adds the login and group strings to what HostEvent carries; both are optional in the sense
    /// that null leaves the element out.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UserUnassignedFromGroup : HostEvent {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string userLogin {
            get;
            set;
        }
        
        /// <summary>
        /// The @ is only C# syntax for using the word as an identifier and is not part of the name,
        /// so the XML element is still called group.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string @group {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Declares no members, so it differs from UpgradeEvent only by its CLR type and XML type name.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UserUpgradeEvent : UpgradeEvent {
    }
    
    /// <summary>
    /// Unlike the records, this class has no base type. It groups the reference named _this with
    /// the vm reference and the GuestAuthentication value sent alongside it.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ValidateCredentialsInGuestRequestType {
        
        /// <summary>
        /// The leading underscore is part of the property name, so the element is written as _this;
        /// renaming the property changes the element name on the wire.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public GuestAuthentication auth {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Carries _this, one HCI config spec and an array of host references; none of the members is
    /// checked for null here.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ValidateHCIConfigurationRequestType {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterComputeResourceHCIConfigSpec hciConfigSpec {
            get;
            set;
        }
        
        /// <summary>
        /// XmlElementAttribute on an array flattens it: each reference is written as its own hosts
        /// element in array order, with no wrapper element, and a null or empty array writes
        /// nothing.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] hosts {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Of the seven members, four are HostApplyProfile values, and only errorOnly is a nullable
    /// value type, so it alone gets a ShouldSerialize hook.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ValidateHostProfileCompositionRequestType {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference source {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] targets {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostApplyProfile toBeMerged {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostApplyProfile toReplaceWith {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostApplyProfile toBeDeleted {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostApplyProfile enableStatusToBeCopied {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? errorOnly {
            get;
            set;
        }
        
        /// <summary>
        /// false is still written as false; only a null errorOnly omits the element.
        /// </summary>
        public bool ShouldSerializeerrorOnly() {
            return errorOnly.HasValue;
        }
    }
    
    /// <summary>
    /// The descriptor travels as a plain string, so any XML inside it is escaped as text content,
    /// not embedded as child elements.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ValidateHostRequestType {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ovfDescriptor {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OvfValidateHostParams vhp {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Mixes two flattened arrays (vm and testType), one nullable enum and two single references;
    /// only state needs a hook, since null arrays and references are already left out.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ValidateMigrationRequestType {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] vm {
            get;
            set;
        }
        
        /// <summary>
        /// Written by the enum member's XML name. Being nullable, it can be left unset, and its
        /// hook then drops the element.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachinePowerState? state {
            get;
            set;
        }
        
        /// <summary>
        /// Each string becomes its own testType element; nothing here restricts which strings are
        /// allowed.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] testType {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference pool {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get;
            set;
        }
        
        /// <summary>
        /// Returns false only when state is null, so any set enum value, including the first
        /// member, is written.
        /// </summary>
        public bool ShouldSerializestate() {
            return state.HasValue;
        }
    }
    
    /// <summary>
    /// Pairs the _this reference with a pod reference and the StorageDrsConfigSpec to check; all
    /// three are reference types and are left out when null.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ValidateStoragePodConfigRequestType {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference pod {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsConfigSpec spec {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Describes a clone through single references (location, host, vmFolder), a resource spec, and
    /// three flattened arrays whose element types are declared just below or elsewhere.
    /// provisioning is a free string, and no value is checked before serialization.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppCloneSpec : DynamicData {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference location {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ResourceConfigSpec resourceSpec {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vmFolder {
            get;
            set;
        }
        
        /// <summary>
        /// Each VAppCloneSpecNetworkMappingPair entry is written as a separate networkMapping
        /// element in array order.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppCloneSpecNetworkMappingPair[] networkMapping {
            get;
            set;
        }
        
        /// <summary>
        /// Flattened KeyValue array; each pair becomes its own property element, and duplicate keys
        /// are not detected here.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] property {
            get;
            set;
        }
        
        /// <summary>
        /// Each VAppCloneSpecResourceMap entry becomes one resourceMapping element; an empty array
        /// writes none.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppCloneSpecResourceMap[] resourceMapping {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string provisioning {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Both ends are ManagedObjectReference values, and the class enforces neither, so a pair with
    /// a null side is written with that element missing.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppCloneSpecNetworkMappingPair : DynamicData {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference source {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference destination {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Links a source reference to a parent and a location, with an optional ResourceConfigSpec;
    /// each null member is omitted independently.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppCloneSpecResourceMap : DynamicData {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference source {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference parent {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ResourceConfigSpec resourceSpec {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference location {
            get;
            set;
        }
    }
    
    /// <summary>
    /// The XmlInclude attributes make MissingPowerOffConfiguration, MissingPowerOnConfiguration and
    /// NoVmInVApp known to XmlSerializer wherever a VAppConfigFault is expected, writing them with
    /// an xsi:type. A subclass not listed here, or otherwise made known to the serializer, throws
    /// InvalidOperationException when written in that position.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingPowerOffConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingPowerOnConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoVmInVApp))]
    public class VAppConfigFault : VimFault {
    }
    
    /// <summary>
    /// Declares the same four members as VAppConfigSpec but derives from VmConfigInfo instead of
    /// VmConfigSpec, so the two cannot be used in place of each other.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppConfigInfo : VmConfigInfo {
        
        /// <summary>
        /// Flattened into repeated entityConfig elements, one per VAppEntityConfigInfo.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppEntityConfigInfo[] entityConfig {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string annotation {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceUuid {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedByInfo managedBy {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Mirrors VAppConfigInfo member for member on top of VmConfigSpec; a member added to one class
    /// is not reflected in the other.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppConfigSpec : VmConfigSpec {
        
        /// <summary>
        /// Uses the same VAppEntityConfigInfo element type as the info class, not a separate spec
        /// type.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppEntityConfigInfo[] entityConfig {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string annotation {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceUuid {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedByInfo managedBy {
            get;
            set;
        }
    }
    
    /// <summary>
    /// key is a ManagedObjectReference here, not a number. The five nullable value members each
    /// have a ShouldSerialize hook below, while startAction and stopAction are free strings that
    /// are not validated.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppEntityConfigInfo : DynamicData {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference key {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string tag {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable so that an unset order is omitted rather than sent as 0.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? startOrder {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? startDelay {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? waitingForGuest {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string startAction {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? stopDelay {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string stopAction {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? destroyWithParent {
            get;
            set;
        }
        
        /// <summary>
        /// Each of these five hooks mirrors one nullable member. For example, startOrder = 0 is
        /// written as 0, while null drops the element, which keeps "unset" distinct from zero in
        /// the XML.
        /// </summary>
        public bool ShouldSerializestartOrder() {
            return startOrder.HasValue;
        }
        
        public bool ShouldSerializestartDelay() {
            return startDelay.HasValue;
        }
        
        /// <summary>
        /// Same rule for the bool: false is written, and null is omitted.
        /// </summary>
        public bool ShouldSerializewaitingForGuest() {
            return waitingForGuest.HasValue;
        }
        
        public bool ShouldSerializestopDelay() {
            return stopDelay.HasValue;
        }
        
        public bool ShouldSerializedestroyWithParent() {
            return destroyWithParent.HasValue;
        }
    }
    
    /// <summary>
    /// Pairs supported lists with the chosen values as plain strings; nothing here checks that
    /// ipAllocationPolicy or ipProtocol appears in its supported list.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppIPAssignmentInfo : DynamicData {
        
        /// <summary>
        /// Flattened string array, one supportedAllocationScheme element per entry.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] supportedAllocationScheme {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAllocationPolicy {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] supportedIpProtocol {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipProtocol {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Adds no members to VmConfigFault; only its type distinguishes it.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppNotRunning : VmConfigFault {
    }
    
    /// <summary>
    /// Derives from RuntimeFault rather than VimFault or VmConfigFault, and adds no members.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppOperationInProgress : RuntimeFault {
    }
    
    /// <summary>
    /// key is int? here, unlike the non-nullable int keys of VAppProductInfo and VAppPropertyInfo,
    /// so an OVF section may be sent with no key at all.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppOvfSectionInfo : DynamicData {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? key {
            get;
            set;
        }
        
        /// <summary>
        /// Because namespace is a reserved C# keyword, the @ is required. The element itself is
        /// still named namespace.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string @namespace {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? atEnvelopeLevel {
            get;
            set;
        }
        
        /// <summary>
        /// Held as one string, so any markup it contains is escaped as text when written.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string contents {
            get;
            set;
        }
        
        /// <summary>
        /// Omits key only when it is null; a key of 0 is written.
        /// </summary>
        public bool ShouldSerializekey() {
            return key.HasValue;
        }
        
        /// <summary>
        /// false is written; null is omitted.
        /// </summary>
        public bool ShouldSerializeatEnvelopeLevel() {
            return atEnvelopeLevel.HasValue;
        }
    }
    
    /// <summary>
    /// Adds the VAppOvfSectionInfo payload to what ArrayUpdateSpec carries; the payload may be null
    /// and is then left out.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppOvfSectionSpec : ArrayUpdateSpec {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppOvfSectionInfo info {
            get;
            set;
        }
    }
    
    /// <summary>
    /// key is a non-nullable int with no hook, so it is always written, as 0 when never set; all
    /// other members are strings that are omitted when null.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppProductInfo : DynamicData {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int key {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string classId {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceId {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vendor {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string fullVersion {
            get;
            set;
        }
        
        /// <summary>
        /// vendorUrl, productUrl and appUrl are plain strings; no URI parsing or checking happens
        /// here.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vendorUrl {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string productUrl {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string appUrl {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Wraps a VAppProductInfo in an ArrayUpdateSpec, in the same shape as VAppOvfSectionSpec and
    /// VAppPropertySpec.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppProductSpec : ArrayUpdateSpec {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppProductInfo info {
            get;
            set;
        }
    }
    
    /// <summary>
    /// The XmlInclude list makes eight subclasses known to XmlSerializer where a VAppPropertyFault
    /// is expected. The class adds five strings that identify the property at fault; all five are
    /// omitted when null.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidNetworkInType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidPropertyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidPropertyValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingIpPool))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingNetworkIpConfig))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoAvailableIp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoVcManagedIpConfigured))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotUserConfigurableProperty))]
    public class VAppPropertyFault : VmConfigFault {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string id {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string category {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string label {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type {
            get;
            set;
        }
        
        /// <summary>
        /// The offending value is kept as text, whatever type the property declares.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value {
            get;
            set;
        }
    }
    
    /// <summary>
    /// key is a non-nullable int and always written; userConfigurable is the only nullable member
    /// and the only one with a hook.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppPropertyInfo : DynamicData {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int key {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string classId {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceId {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string id {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string category {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string label {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string typeReference {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable so that "not stated" is distinct from false; see
        /// ShouldSerializeuserConfigurable.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? userConfigurable {
            get;
            set;
        }
        
        /// <summary>
        /// defaultValue and value are strings whatever type names, so no conversion or type check
        /// happens here.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultValue {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description {
            get;
            set;
        }
        
        /// <summary>
        /// Returns HasValue, so false is written and null drops the element.
        /// </summary>
        public bool ShouldSerializeuserConfigurable() {
            return userConfigurable.HasValue;
        }
    }
    
    /// <summary>
    /// Carries one VAppPropertyInfo as its payload on top of ArrayUpdateSpec.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppPropertySpec : ArrayUpdateSpec {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppPropertyInfo info {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Adds no members to TaskInProgress.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppTaskInProgress : TaskInProgress {
    }
    
    /// <summary>
    /// deleted is a plain bool with no hook, so it is always written, as false when not set; the
    /// array and scId are omitted when null.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VasaProviderContainerSpec : DynamicData {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VimVasaProviderInfo[] vasaProviderInfo {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string scId {
            get;
            set;
        }
        
        /// <summary>
        /// Non-nullable, so it is false by default and a receiver cannot tell "not set" from false.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool deleted {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Four plain strings; none is checked for format or for uniqueness.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VASAStorageArray : DynamicData {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vendorId {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string modelId {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Adds no members to HostEvent.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VcAgentUninstalledEvent : HostEvent {
    }
    
    /// <summary>
    /// Adds only a reason string to HostEvent; a null reason is left out of the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VcAgentUninstallFailedEvent : HostEvent {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Adds no members to HostEvent.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VcAgentUpgradedEvent : HostEvent {
    }
    
    /// <summary>
    /// Same shape as VcAgentUninstallFailedEvent: HostEvent plus a reason string.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VcAgentUpgradeFailedEvent : HostEvent {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Holds two FailoverNodeInfo values under the distinct element names failoverNodeInfo1 and
    /// failoverNodeInfo2, a WitnessNodeInfo, and state as a free string with no enum checking.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VchaClusterConfigInfo : DynamicData {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FailoverNodeInfo failoverNodeInfo1 {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FailoverNodeInfo failoverNodeInfo2 {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public WitnessNodeInfo witnessNodeInfo {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string state {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Both addresses are plain strings; nothing here parses them or checks that they differ.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VchaClusterConfigSpec : DynamicData {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string passiveIp {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string witnessIp {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Combines four nested specs: the passive node uses PassiveNodeDeploymentSpec, while the
    /// witness uses the plainer NodeDeploymentSpec, and the active side is split into a
    /// SourceNodeSpec and a ClusterNetworkConfigSpec.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VchaClusterDeploymentSpec : DynamicData {
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PassiveNodeDeploymentSpec passiveDeploymentSpec {
            get;
            set;
        }
        
        /// <summary>
        /// Typed as NodeDeploymentSpec, unlike passiveDeploymentSpec, so only members of that type
        /// are available here.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NodeDeploymentSpec witnessDeploymentSpec {
            get;
            set;
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public SourceNodeSpec activeVcSpec {
            get;
            set;
        }
        
        /// <summary>
        /// Network settings for the active side are held apart from activeVcSpec, and either can be
        /// null and omitted on its own.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterNetworkConfigSpec activeVcNetworkConfig {
            get;
            set;
        }
    }
}
