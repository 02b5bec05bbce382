using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Vim25Api
{
    /// <summary>
    /// Property names are lower-case to match the XML element names in the urn:vim25 namespace.
    /// Renaming one changes the wire name.
    /// </summary>
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InvalidNasCredentials : NasConfigFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string userName {
            get;
            set;
        }
    }
    /// <summary>
    /// Has no members of its own. Its type name alone tells it apart on the wire from the other
    /// VAppPropertyFault subclasses.
    /// </summary>
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InvalidNetworkInType : VAppPropertyFault {
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InvalidNetworkResource : NasConfigFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string remoteHost {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string remotePath {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InvalidOperationOnSecondaryVm : VmFaultToleranceIssue {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string instanceUuid {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InvalidPowerState : InvalidState {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<VirtualMachinePowerState> requestedState {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public VirtualMachinePowerState existingState {
            get;
            set;
        }
        /// <summary>
        /// XmlSerializer finds this method by name (ShouldSerialize plus the exact property name)
        /// and skips the requestedState element when it returns false. Renaming either one breaks
        /// the pairing without any error, and the element is then always written.
        /// </summary>
        public bool ShouldSerializerequestedState() {
            return requestedState.HasValue;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InvalidPrivilege : VimFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string privilege {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InvalidProfileReferenceHost : RuntimeFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string reason {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public ManagedObjectReference host {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public ManagedObjectReference profile {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string profileName {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InvalidProperty : MethodFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string name {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InvalidPropertyType : VAppPropertyFault {
    }
    /// <summary>
    /// XmlInclude registers UnconfiguredPropertyValue, so a fault typed as this base can carry it
    /// as a subtype.
    /// </summary>
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(UnconfiguredPropertyValue))]
    [SerializableAttribute()]
    public class InvalidPropertyValue : VAppPropertyFault {
    }
    /// <summary>
    /// InvalidType and MethodNotFound are registered here, so either one can arrive where an
    /// InvalidRequest is expected.
    /// </summary>
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(InvalidType))]
    [XmlIncludeAttribute(typeof(MethodNotFound))]
    [SerializableAttribute()]
    public class InvalidRequest : RuntimeFault {
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InvalidResourcePoolStructureFault : InsufficientResourcesFault {
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InvalidSnapshotFormat : InvalidFormat {
    }
    /// <summary>
    /// Each XmlInclude lets XmlSerializer read and write that subclass through a member typed as
    /// InvalidState, using xsi:type. A new subclass that is missing from this list makes
    /// serialization fail when it appears under the base type.
    /// </summary>
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(CannotPowerOffVmInCluster))]
    [XmlIncludeAttribute(typeof(EncryptionKeyRequired))]
    [XmlIncludeAttribute(typeof(InvalidDatastoreState))]
    [XmlIncludeAttribute(typeof(InvalidHostState))]
    [XmlIncludeAttribute(typeof(InvalidPowerState))]
    [XmlIncludeAttribute(typeof(InvalidVmState))]
    [XmlIncludeAttribute(typeof(MksConnectionLimitReached))]
    [XmlIncludeAttribute(typeof(NoActiveHostInCluster))]
    [XmlIncludeAttribute(typeof(OvfConsumerPowerOnFault))]
    [XmlIncludeAttribute(typeof(QuestionPending))]
    [XmlIncludeAttribute(typeof(VmPowerOnDisabled))]
    [SerializableAttribute()]
    public class InvalidState : VimFault {
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InvalidType : InvalidRequest {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string argument {
            get;
            set;
        }
    }
    /// <summary>
    /// Registers the listed subclasses for polymorphic XML. Each one also inherits the property
    /// member declared here.
    /// </summary>
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(InvalidDeviceSpec))]
    [XmlIncludeAttribute(typeof(SwapPlacementOverrideNotSupported))]
    [XmlIncludeAttribute(typeof(TooManyDevices))]
    [XmlIncludeAttribute(typeof(UnsupportedGuest))]
    [XmlIncludeAttribute(typeof(VmWwnConflict))]
    [SerializableAttribute()]
    public class InvalidVmConfig : VmConfigFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string property {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InvalidVmState : InvalidState {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public ManagedObjectReference vm {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InventoryDescription : DynamicData {
        /// <summary>
        /// Always serialized. An unset value goes out as 0.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public int numHosts {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public int numVirtualMachines {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> numResourcePools {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> numClusters {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> numCpuDev {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> numNetDev {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> numDiskDev {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> numvCpuDev {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> numvNetDev {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> numvDiskDev {
            get;
            set;
        }
        /// <summary>
        /// The ShouldSerialize methods below each pair with one Nullable count by exact name. An
        /// unset count is then left out of the XML rather than sent as an empty or nil element.
        /// numHosts and numVirtualMachines have no such method and are always written, so an unset
        /// one goes out as 0.
        /// </summary>
        public bool ShouldSerializenumResourcePools() {
            return numResourcePools.HasValue;
        }
        public bool ShouldSerializenumClusters() {
            return numClusters.HasValue;
        }
        public bool ShouldSerializenumCpuDev() {
            return numCpuDev.HasValue;
        }
        public bool ShouldSerializenumNetDev() {
            return numNetDev.HasValue;
        }
        public bool ShouldSerializenumDiskDev() {
            return numDiskDev.HasValue;
        }
        public bool ShouldSerializenumvCpuDev() {
            return numvCpuDev.HasValue;
        }
        public bool ShouldSerializenumvNetDev() {
            return numvNetDev.HasValue;
        }
        public bool ShouldSerializenumvDiskDev() {
            return numvDiskDev.HasValue;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class InventoryHasStandardAloneHosts : NotEnoughLicenses {
        /// <summary>
        /// With XmlElement on an array, each host is written as its own repeated element with no
        /// wrapper. A null array writes nothing, and reading XML with no such elements gives null
        /// rather than an empty array.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string[] hosts {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IoFilterHostIssue : DynamicData {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public ManagedObjectReference host {
            get;
            set;
        }
        /// <summary>
        /// The issues are written as repeated elements. A host with no issues deserializes to null,
        /// so callers must check for null before looping.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public LocalizedMethodFault[] issue {
            get;
            set;
        }
    }
    /// <summary>
    /// Lets an IoFilterInfo member hold the cluster or host variant on the wire.
    /// </summary>
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(ClusterIoFilterInfo))]
    [XmlIncludeAttribute(typeof(HostIoFilterInfo))]
    [SerializableAttribute()]
    public class IoFilterInfo : DynamicData {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string id {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vendor {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string version {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string type {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string summary {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string releaseDate {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IoFilterQueryIssueResult : DynamicData {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string opType {
            get;
            set;
        }
        /// <summary>
        /// Null when no host reported an issue, because an absent repeated element is never turned
        /// into an empty array.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public IoFilterHostIssue[] hostIssue {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IORMNotSupportedHostOnDatastore : VimFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public ManagedObjectReference datastore {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string datastoreName {
            get;
            set;
        }
        /// <summary>
        /// The hosts are written as repeated elements with no wrapper. A null array is left out of
        /// the XML.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public ManagedObjectReference[] host {
            get;
            set;
        }
    }
    /// <summary>
    /// IpAddress adds no members of its own. It exists so that IpRange or SingleIp can stand
    /// wherever an IpAddress is expected, and those two are registered for that.
    /// </summary>
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(IpRange))]
    [XmlIncludeAttribute(typeof(SingleIp))]
    [SerializableAttribute()]
    public class IpAddress : NegatableExpression {
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IpAddressProfile : ApplyProfile {
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IpHostnameGeneratorError : CustomizationFault {
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IpPool : DynamicData {
        /// <summary>
        /// Left out of the XML while unset. This allows a pool to be described before it has an id.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> id {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public IpPoolIpPoolConfigInfo ipv4Config {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public IpPoolIpPoolConfigInfo ipv6Config {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string dnsDomain {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string dnsSearchPath {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string hostPrefix {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string httpProxy {
            get;
            set;
        }
        /// <summary>
        /// The associations are written as repeated elements. Null and empty both write nothing, so
        /// the two cannot be told apart after a round trip.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public IpPoolAssociation[] networkAssociation {
            get;
            set;
        }
        /// <summary>
        /// The address counts are nullable and are written only when set, so a missing count reads
        /// back as null, not 0.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> availableIpv4Addresses {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> availableIpv6Addresses {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> allocatedIpv4Addresses {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> allocatedIpv6Addresses {
            get;
            set;
        }
        /// <summary>
        /// These ShouldSerialize methods apply only to XmlSerializer. DataContractSerializer
        /// ignores them and, with the DataMember defaults, still writes unset Nullable members as
        /// nil elements.
        /// </summary>
        public bool ShouldSerializeid() {
            return id.HasValue;
        }
        public bool ShouldSerializeavailableIpv4Addresses() {
            return availableIpv4Addresses.HasValue;
        }
        public bool ShouldSerializeavailableIpv6Addresses() {
            return availableIpv6Addresses.HasValue;
        }
        public bool ShouldSerializeallocatedIpv4Addresses() {
            return allocatedIpv4Addresses.HasValue;
        }
        public bool ShouldSerializeallocatedIpv6Addresses() {
            return allocatedIpv6Addresses.HasValue;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IpPoolAssociation : DynamicData {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public ManagedObjectReference network {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string networkName {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IpPoolIpPoolConfigInfo : DynamicData {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string subnetAddress {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string netmask {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string gateway {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string range {
            get;
            set;
        }
        /// <summary>
        /// Each DNS server is written as a separate repeated element.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string[] dns {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<bool> dhcpServerAvailable {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<bool> ipPoolEnabled {
            get;
            set;
        }
        public bool ShouldSerializedhcpServerAvailable() {
            return dhcpServerAvailable.HasValue;
        }
        public bool ShouldSerializeipPoolEnabled() {
            return ipPoolEnabled.HasValue;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IpPoolManagerIpAllocation : DynamicData {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string ipAddress {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string allocationId {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IpRange : IpAddress {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string addressPrefix {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public Nullable<int> prefixLength {
            get;
            set;
        }
        public bool ShouldSerializeprefixLength() {
            return prefixLength.HasValue;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IpRouteProfile : ApplyProfile {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public StaticRouteProfile[] staticRoute {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IScsiBootFailureEvent : HostEvent {
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IscsiDependencyEntity : DynamicData {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string pnicDevice {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vnicDevice {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vmhbaName {
            get;
            set;
        }
    }
    /// <summary>
    /// Base of all iSCSI binding faults. Every subclass listed must stay registered here, or a
    /// fault declared as IscsiFault that arrives as that subclass fails to deserialize.
    /// </summary>
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(IscsiFaultInvalidVnic))]
    [XmlIncludeAttribute(typeof(IscsiFaultPnicInUse))]
    [XmlIncludeAttribute(typeof(IscsiFaultVnicAlreadyBound))]
    [XmlIncludeAttribute(typeof(IscsiFaultVnicHasActivePaths))]
    [XmlIncludeAttribute(typeof(IscsiFaultVnicHasMultipleUplinks))]
    [XmlIncludeAttribute(typeof(IscsiFaultVnicHasNoUplinks))]
    [XmlIncludeAttribute(typeof(IscsiFaultVnicHasWrongUplink))]
    [XmlIncludeAttribute(typeof(IscsiFaultVnicInUse))]
    [XmlIncludeAttribute(typeof(IscsiFaultVnicIsLastPath))]
    [XmlIncludeAttribute(typeof(IscsiFaultVnicNotBound))]
    [XmlIncludeAttribute(typeof(IscsiFaultVnicNotFound))]
    [SerializableAttribute()]
    public class IscsiFault : VimFault {
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IscsiFaultInvalidVnic : IscsiFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vnicDevice {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IscsiFaultPnicInUse : IscsiFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string pnicDevice {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IscsiFaultVnicAlreadyBound : IscsiFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vnicDevice {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IscsiFaultVnicHasActivePaths : IscsiFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vnicDevice {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IscsiFaultVnicHasMultipleUplinks : IscsiFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vnicDevice {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IscsiFaultVnicHasNoUplinks : IscsiFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vnicDevice {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IscsiFaultVnicHasWrongUplink : IscsiFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vnicDevice {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IscsiFaultVnicInUse : IscsiFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vnicDevice {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IscsiFaultVnicIsLastPath : IscsiFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vnicDevice {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IscsiFaultVnicNotBound : IscsiFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vnicDevice {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IscsiFaultVnicNotFound : IscsiFault {
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string vnicDevice {
            get;
            set;
        }
    }
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [SerializableAttribute()]
    public class IscsiMigrationDependency : DynamicData {
        /// <summary>
        /// Plain bool, so it is always written. An unset value is sent as false.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public bool migrationAllowed {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public IscsiStatus disallowReason {
            get;
            set;
        }
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public IscsiDependencyEntity[] dependency {
            get;
            set;
        }
    }
}
