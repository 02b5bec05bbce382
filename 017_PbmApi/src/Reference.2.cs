namespace PbmApi {
    /// <summary>
    /// XmlSerializer only accepts a derived object in a SessionEvent slot if the derived type is
    /// listed here. Sending a subclass that is not listed makes serialization throw. Every new
    /// SessionEvent subclass needs its own entry.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerStartedSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserLoginSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserLogoutSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BadUsernameSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlreadyAuthenticatedSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoAccessUserEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionTerminatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalMessageChangedEvent))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SessionEvent : Event {

        /// <summary>
        /// XmlSerializer and the data-contract path both need a public parameterless constructor to
        /// create instances while reading.
        /// </summary>
        public SessionEvent() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SessionManagerGenericServiceTicket : DynamicData {

        /// <summary>
        /// The element name comes from the property name as written, so the lower-case spelling
        /// must match the wire format. Renaming the property changes the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string id {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostName {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sslThumbprint {
            get;
            set;
        }

        public SessionManagerGenericServiceTicket() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SessionManagerHttpServiceRequestSpec : SessionManagerServiceRequestSpec {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string method {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string url {
            get;
            set;
        }

        public SessionManagerHttpServiceRequestSpec() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SessionManagerLocalTicket : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string userName {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string passwordFilePath {
            get;
            set;
        }

        public SessionManagerLocalTicket() {
        }
    }

    /// <summary>
    /// Both request-spec subclasses must stay listed so that a field typed as the base can carry
    /// either one. The xsi:type in the XML then picks the subclass when reading.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionManagerVmomiServiceRequestSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionManagerHttpServiceRequestSpec))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SessionManagerServiceRequestSpec : DynamicData {

        public SessionManagerServiceRequestSpec() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SessionManagerVmomiServiceRequestSpec : SessionManagerServiceRequestSpec {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string method {
            get;
            set;
        }

        public SessionManagerVmomiServiceRequestSpec() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SessionTerminatedEvent : SessionEvent {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sessionId {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string terminatedUsername {
            get;
            set;
        }

        public SessionTerminatedEvent() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SharedBusControllerNotSupported : DeviceNotSupported {

        public SharedBusControllerNotSupported() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SharesInfo : DynamicData {

        /// <summary>
        /// shares is a non-nullable int and is always serialized, so an unset value is sent as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int shares {
            get;
            set;
        }

        /// <summary>
        /// level is an enum value type and is always written. An unset field sends the enum's first
        /// member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public SharesLevel level {
            get;
            set;
        }

        public SharesInfo() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SharesOption : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IntOption sharesOption {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public SharesLevel defaultLevel {
            // Like SharesInfo.level, defaultLevel is always serialized, so it needs a real value
            // before sending.
            get;
            set;
        }

        public SharesOption() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ShrinkDiskFault : VimFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> diskId {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer looks up a public method named ShouldSerialize plus the property name and
        /// writes diskId only when it returns true. Without it, a null diskId would still be
        /// written as an element. Renaming the property without renaming this method would silently
        /// turn the check off. DataContractSerializer does not call this method.
        /// </summary>
        public bool ShouldSerializediskId() {
            return diskId.HasValue;
        }

        public ShrinkDiskFault() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SingleIp : IpAddress {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string address {
            // The address is kept as free text and is not validated here. Any format checks happen
            // on the server.
            get;
            set;
        }

        public SingleIp() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SingleMac : MacAddress {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string address {
            get;
            set;
        }

        public SingleMac() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SiteInfo : DynamicData {

        public SiteInfo() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SnapshotCloneNotSupported : SnapshotCopyNotSupported {

        public SnapshotCloneNotSupported() {
        }
    }

    /// <summary>
    /// These include attributes let a SnapshotCopyNotSupported value, or a MigrationFault field
    /// holding one, round-trip as any of its five subclasses. A subclass missing from this list
    /// cannot be serialized through the base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HotSnapshotMoveNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotCloneNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotMoveFromNonHomeNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotMoveNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotMoveToNonHomeNotSupported))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SnapshotCopyNotSupported : MigrationFault {

        public SnapshotCopyNotSupported() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SnapshotDisabled : SnapshotFault {

        public SnapshotDisabled() {
        }
    }

    /// <summary>
    /// A fault returned as SnapshotFault is deserialized into the matching subclass only if that
    /// subclass is listed here. An unlisted xsi:type fails to deserialize.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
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
    public class SnapshotFault : VimFault {

        public SnapshotFault() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SnapshotIncompatibleDeviceInVm : SnapshotFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get;
            set;
        }

        public SnapshotIncompatibleDeviceInVm() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SnapshotLocked : SnapshotFault {

        public SnapshotLocked() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SnapshotMoveFromNonHomeNotSupported : SnapshotCopyNotSupported {

        public SnapshotMoveFromNonHomeNotSupported() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SnapshotMoveNotSupported : SnapshotCopyNotSupported {

        public SnapshotMoveNotSupported() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SnapshotMoveToNonHomeNotSupported : SnapshotCopyNotSupported {

        public SnapshotMoveToNonHomeNotSupported() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SnapshotNoChange : SnapshotFault {

        public SnapshotNoChange() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SnapshotRevertIssue : MigrationFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string snapshotName {
            get;
            set;
        }

        /// <summary>
        /// The @ escapes the C# keyword. The XML element name is still "event" because the escape
        /// is not part of the identifier. Each array item becomes its own repeated element with no
        /// wrapper. An empty or null array writes nothing, so after a round trip the property reads
        /// back as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Event[] @event {
            get;
            set;
        }

        /// <summary>
        /// errors is a plain bool, so it is always written. An unset value goes out as false and
        /// cannot be told apart from an explicit false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool errors {
            get;
            set;
        }

        public SnapshotRevertIssue() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SoftRuleVioCorrectionDisallowed : VmConfigFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmName {
            get;
            set;
        }

        public SoftRuleVioCorrectionDisallowed() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SoftRuleVioCorrectionImpact : VmConfigFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmName {
            get;
            set;
        }

        public SoftRuleVioCorrectionImpact() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SoftwarePackage : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vendor {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string acceptanceLevel {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string summary {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description {
            get;
            set;
        }

        /// <summary>
        /// Each string becomes a separate repeated element. A null array writes no elements, and
        /// one with zero items writes none either.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] referenceURL {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<System.DateTime> creationDate {
            get;
            set;
        }

        /// <summary>
        /// depends, conflicts and replaces are serialized as repeated elements in this declaration
        /// order. XmlSerializer writes elements in declaration order, so reordering these
        /// properties changes the XML sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Relation[] depends {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Relation[] conflicts {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Relation[] replaces {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] provides {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> maintenanceModeRequired {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] hardwarePlatformsRequired {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public SoftwarePackageCapability capability {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] tag {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] payload {
            get;
            set;
        }

        /// <summary>
        /// Keeps creationDate out of the XML when it has no value, so the server sees the element
        /// as absent rather than empty. The method name must match the property name exactly,
        /// including its case, or XmlSerializer ignores it.
        /// </summary>
        public bool ShouldSerializecreationDate() {
            return creationDate.HasValue;
        }

        /// <summary>
        /// Same pattern as creationDate. With a null maintenanceModeRequired, no element is
        /// written, so the server cannot tell it apart from a package that omits the flag.
        /// </summary>
        public bool ShouldSerializemaintenanceModeRequired() {
            return maintenanceModeRequired.HasValue;
        }

        public SoftwarePackage() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SoftwarePackageCapability : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> liveInstallAllowed {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> liveRemoveAllowed {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> statelessReady {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> overlay {
            get;
            set;
        }

        /// <summary>
        /// Each ShouldSerialize method below lets XmlSerializer skip one unset nullable flag. With
        /// all four flags null, the capability element is written with no children.
        /// </summary>
        public bool ShouldSerializeliveInstallAllowed() {
            return liveInstallAllowed.HasValue;
        }

        public bool ShouldSerializeliveRemoveAllowed() {
            return liveRemoveAllowed.HasValue;
        }

        public bool ShouldSerializestatelessReady() {
            return statelessReady.HasValue;
        }

        public bool ShouldSerializeoverlay() {
            return overlay.HasValue;
        }

        public SoftwarePackageCapability() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SolutionUserRequired : SecurityError {

        public SolutionUserRequired() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SourceNodeSpec : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ServiceLocator managementVc {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference activeVc {
            get;
            set;
        }

        public SourceNodeSpec() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SsdDiskNotAvailable : VimFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string devicePath {
            get;
            set;
        }

        public SsdDiskNotAvailable() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SSLDisabledFault : HostConnectFault {

        public SSLDisabledFault() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SSLVerifyFault : HostConnectFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool selfSigned {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string thumbprint {
            get;
            set;
        }

        public SSLVerifyFault() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SSPIAuthentication : GuestAuthentication {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sspiToken {
            get;
            set;
        }

        public SSPIAuthentication() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SSPIChallenge : VimFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string base64Token {
            get;
            set;
        }

        public SSPIChallenge() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StateAlarmExpression : AlarmExpression {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StateAlarmOperator @operator {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string statePath {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string yellow {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string red {
            get;
            set;
        }

        public StateAlarmExpression() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StaticRouteProfile : ApplyProfile {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get;
            set;
        }

        public StaticRouteProfile() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsAutomationConfig : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string spaceLoadBalanceAutomationMode {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ioLoadBalanceAutomationMode {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ruleEnforcementAutomationMode {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string policyEnforcementAutomationMode {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmEvacuationAutomationMode {
            get;
            set;
        }

        public StorageDrsAutomationConfig() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsCannotMoveDiskInMultiWriterMode : VimFault {

        public StorageDrsCannotMoveDiskInMultiWriterMode() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsCannotMoveFTVm : VimFault {

        public StorageDrsCannotMoveFTVm() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsCannotMoveIndependentDisk : VimFault {

        public StorageDrsCannotMoveIndependentDisk() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsCannotMoveManuallyPlacedSwapFile : VimFault {

        public StorageDrsCannotMoveManuallyPlacedSwapFile() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsCannotMoveManuallyPlacedVm : VimFault {

        public StorageDrsCannotMoveManuallyPlacedVm() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsCannotMoveSharedDisk : VimFault {

        public StorageDrsCannotMoveSharedDisk() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsCannotMoveTemplate : VimFault {

        public StorageDrsCannotMoveTemplate() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsCannotMoveVmInUserFolder : VimFault {

        public StorageDrsCannotMoveVmInUserFolder() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsCannotMoveVmWithMountedCDROM : VimFault {

        public StorageDrsCannotMoveVmWithMountedCDROM() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsCannotMoveVmWithNoFilesInLayout : VimFault {

        public StorageDrsCannotMoveVmWithNoFilesInLayout() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsConfigInfo : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsPodConfigInfo podConfig {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsVmConfigInfo[] vmConfig {
            get;
            set;
        }

        public StorageDrsConfigInfo() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsConfigSpec : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsPodConfigSpec podConfigSpec {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsVmConfigSpec[] vmConfigSpec {
            get;
            set;
        }

        public StorageDrsConfigSpec() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsDatacentersCannotShareDatastore : VimFault {

        public StorageDrsDatacentersCannotShareDatastore() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsDisabledOnVm : VimFault {

        public StorageDrsDisabledOnVm() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsHbrDiskNotMovable : VimFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nonMovableDiskIds {
            get;
            set;
        }

        public StorageDrsHbrDiskNotMovable() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsHmsMoveInProgress : VimFault {

        public StorageDrsHmsMoveInProgress() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsHmsUnreachable : VimFault {

        public StorageDrsHmsUnreachable() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsIolbDisabledInternally : VimFault {

        public StorageDrsIolbDisabledInternally() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsIoLoadBalanceConfig : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> reservablePercentThreshold {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> reservableIopsThreshold {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reservableThresholdMode {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> ioLatencyThreshold {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> ioLoadImbalanceThreshold {
            get;
            set;
        }

        /// <summary>
        /// The four thresholds are each optional. An unset threshold is left out of the XML instead
        /// of being sent as zero, so the server can tell "not given" from an explicit 0.
        /// reservableThresholdMode is a string and is simply omitted when null, so it needs no
        /// method.
        /// </summary>
        public bool ShouldSerializereservablePercentThreshold() {
            return reservablePercentThreshold.HasValue;
        }

        public bool ShouldSerializereservableIopsThreshold() {
            return reservableIopsThreshold.HasValue;
        }

        public bool ShouldSerializeioLatencyThreshold() {
            return ioLatencyThreshold.HasValue;
        }

        public bool ShouldSerializeioLoadImbalanceThreshold() {
            return ioLoadImbalanceThreshold.HasValue;
        }

        public StorageDrsIoLoadBalanceConfig() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsOptionSpec : ArrayUpdateSpec {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OptionValue option {
            get;
            set;
        }

        public StorageDrsOptionSpec() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsPlacementRankVmSpec : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PlacementSpec vmPlacementSpec {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] vmClusters {
            get;
            set;
        }

        public StorageDrsPlacementRankVmSpec() {
        }
    }
}
