namespace Vim25Api {
    /// <para>ApplyProfile</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileApplyProfileElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostApplyProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhysicalNicProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostMemoryProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserGroupProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurityProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptionProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateTimeProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FirewallProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FirewallProfileRulesetProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NasStorageProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkProfileDnsConfigProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsVNicProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PnicUplinkProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NsxHostVNicProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpaqueSwitchProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IpRouteProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StaticRouteProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualSwitchProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinkProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumPortsProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetStackInstanceProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortGroupProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VlanProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualSwitchSelectionProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkPolicyProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IpAddressProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthenticationProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActiveDirectoryProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PermissionProfile))]
    public class ApplyProfile : DynamicData {
        
        // XmlSerializer and the data contract serializer both need a public parameterless
        // constructor; removing it breaks deserialization of this type and of every subtype listed
        // in the XmlInclude attributes above.
        public ApplyProfile() {
        }
        
        // A non-nullable bool has no ShouldSerialize companion, so enabled is always written, and
        // an unset instance sends false.
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool enabled {
            get;
            set;
        }
        
        // With XmlElement on an array, each entry is written as a repeated policy element with no
        // wrapper; a null array writes nothing and an empty array also writes nothing, so the two
        // cannot be told apart on the wire.
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfilePolicy[] policy {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profileTypeName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profileVersion {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileApplyProfileProperty[] property {
            get;
            set;
        }
        
        // The nullable flags from here down are optional on the wire; null means not sent, which
        // differs from an explicit false.
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> favorite {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> toBeMerged {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> toReplaceWith {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> toBeDeleted {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> copyEnableStatus {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> hidden {
            get;
            set;
        }
        
        // XmlSerializer calls this by naming convention before writing favorite; returning false
        // omits the element, so a null value sends nothing rather than an empty or nil element.
        public bool ShouldSerializefavorite() {
            return this.favorite.HasValue;
        }
        
        // Same pattern as ShouldSerializefavorite; renaming the property without renaming this
        // method makes XmlSerializer ignore it and always write the element.
        public bool ShouldSerializetoBeMerged() {
            return this.toBeMerged.HasValue;
        }
        
        public bool ShouldSerializetoReplaceWith() {
            return this.toReplaceWith.HasValue;
        }
        
        public bool ShouldSerializetoBeDeleted() {
            return this.toBeDeleted.HasValue;
        }
        
        public bool ShouldSerializecopyEnableStatus() {
            return this.copyEnableStatus.HasValue;
        }
        
        public bool ShouldSerializehidden() {
            return this.hidden.HasValue;
        }
    }
    
    /// <para>ApplyStorageRecommendationResult</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ApplyStorageRecommendationResult : DynamicData {
        
        public ApplyStorageRecommendationResult() {
        }
        
        /// <summary>
        /// Reference-typed member; when null, XmlSerializer omits the vm element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm {
            get;
            set;
        }
    }
    
    /// <para>AuthenticationProfile</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class AuthenticationProfile : ApplyProfile {
        
        public AuthenticationProfile() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ActiveDirectoryProfile activeDirectory {
            get;
            set;
        }
    }
    
    /// <para>AuthMinimumAdminPermission</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class AuthMinimumAdminPermission : VimFault {
        
        public AuthMinimumAdminPermission() {
        }
    }
    
    /// <para>AuthorizationDescription</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class AuthorizationDescription : DynamicData {
        
        public AuthorizationDescription() {
        }
        
        /// <summary>
        /// Both arrays are written as repeated elements without a wrapper; null and empty look the
        /// same on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ElementDescription[] privilege {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ElementDescription[] privilegeGroup {
            get;
            set;
        }
    }
    
    /// <para>AuthorizationEvent</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PermissionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleEvent))]
    public class AuthorizationEvent : Event {
        
        public AuthorizationEvent() {
        }
    }
    
    /// <para>AuthorizationPrivilege</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class AuthorizationPrivilege : DynamicData {
        
        public AuthorizationPrivilege() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string privId {
            get;
            set;
        }
        
        /// <summary>
        /// onParent is a plain bool and is always written, as false when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool onParent {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string privGroupName {
            get;
            set;
        }
    }
    
    /// <para>AuthorizationRole</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class AuthorizationRole : DynamicData {
        
        public AuthorizationRole() {
        }
        
        /// <summary>
        /// roleId and system are value types and always serialized, so a role built without them
        /// sends roleId 0 and system false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int roleId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool system {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Description info {
            get;
            set;
        }
        
        /// <summary>
        /// Privileges are repeated privilege elements holding identifier strings; a null or empty
        /// array sends none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] privilege {
            get;
            set;
        }
    }
    
    /// <para>AutoStartDefaults</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class AutoStartDefaults : DynamicData {
        
        public AutoStartDefaults() {
        }
        
        /// <summary>
        /// Every member here is optional, so a partial defaults object can be sent and only the set
        /// members go on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> enabled {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> startDelay {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> stopDelay {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> waitForHeartbeat {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string stopAction {
            get;
            set;
        }
        
        /// <summary>
        /// Only the four nullable members have ShouldSerialize methods; stopAction is a string and
        /// XmlSerializer already omits it when null.
        /// </summary>
        public bool ShouldSerializeenabled() {
            return this.enabled.HasValue;
        }
        
        public bool ShouldSerializestartDelay() {
            return this.startDelay.HasValue;
        }
        
        public bool ShouldSerializestopDelay() {
            return this.stopDelay.HasValue;
        }
        
        public bool ShouldSerializewaitForHeartbeat() {
            return this.waitForHeartbeat.HasValue;
        }
    }
    
    /// <para>AutoStartPowerInfo</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class AutoStartPowerInfo : DynamicData {
        
        public AutoStartPowerInfo() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference key {
            get;
            set;
        }
        
        /// <summary>
        /// Unlike AutoStartDefaults, the ints here are not nullable, so startOrder, startDelay and
        /// stopDelay are always sent, as 0 when never assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int startOrder {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int startDelay {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public AutoStartWaitHeartbeatSetting waitForHeartbeat {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string startAction {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int stopDelay {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string stopAction {
            get;
            set;
        }
    }
    
    /// <para>BackupBlobReadFailure</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class BackupBlobReadFailure : DvsFault {
        
        public BackupBlobReadFailure() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string entityName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string entityType {
            get;
            set;
        }
        
        /// <summary>
        /// fault nests another fault object; when null the element is left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get;
            set;
        }
    }
    
    /// <para>BackupBlobWriteFailure</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class BackupBlobWriteFailure : DvsFault {
        
        public BackupBlobWriteFailure() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string entityName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string entityType {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get;
            set;
        }
    }
    
    /// <para>BadUsernameSessionEvent</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class BadUsernameSessionEvent : SessionEvent {
        
        public BadUsernameSessionEvent() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress {
            get;
            set;
        }
    }
    
    /// <para>BaseConfigInfo</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VStorageObjectConfigInfo))]
    public class BaseConfigInfo : DynamicData {
        
        public BaseConfigInfo() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID id {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        /// <summary>
        /// DateTime is a value type and always serialized; an unassigned createTime goes out as
        /// DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime createTime {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> keepAfterDeleteVm {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> relocationDisabled {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> nativeSnapshotSupported {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> changedBlockTrackingEnabled {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BaseConfigInfoBackingInfo backing {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] iofilter {
            get;
            set;
        }
        
        /// <summary>
        /// Each nullable flag of BaseConfigInfo has a matching method so that null flags are left
        /// out of the request instead of being sent as false.
        /// </summary>
        public bool ShouldSerializekeepAfterDeleteVm() {
            return this.keepAfterDeleteVm.HasValue;
        }
        
        public bool ShouldSerializerelocationDisabled() {
            return this.relocationDisabled.HasValue;
        }
        
        public bool ShouldSerializenativeSnapshotSupported() {
            return this.nativeSnapshotSupported.HasValue;
        }
        
        public bool ShouldSerializechangedBlockTrackingEnabled() {
            return this.changedBlockTrackingEnabled.HasValue;
        }
    }
    
    /// <para>BaseConfigInfoBackingInfo</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseConfigInfoFileBackingInfo))]
    public class BaseConfigInfoBackingInfo : DynamicData {
        
        public BaseConfigInfoBackingInfo() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastore {
            get;
            set;
        }
    }
    
    /// <para>BaseConfigInfoDiskFileBackingInfo</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class BaseConfigInfoDiskFileBackingInfo : BaseConfigInfoFileBackingInfo {
        
        public BaseConfigInfoDiskFileBackingInfo() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string provisioningType {
            get;
            set;
        }
    }
    
    /// <para>BaseConfigInfoFileBackingInfo</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseConfigInfoDiskFileBackingInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseConfigInfoRawDiskMappingBackingInfo))]
    public class BaseConfigInfoFileBackingInfo : BaseConfigInfoBackingInfo {
        
        public BaseConfigInfoFileBackingInfo() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string filePath {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string backingObjectId {
            get;
            set;
        }
        
        /// <summary>
        /// parent has the same type as its owner, so backing info can chain; the serializers follow
        /// the chain to its end, and a cycle between instances would not terminate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BaseConfigInfoFileBackingInfo parent {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable so that an unknown size is omitted; 0 would be sent as a real value of zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> deltaSizeInMB {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoKeyId keyId {
            get;
            set;
        }
        
        /// <summary>
        /// Only deltaSizeInMB needs this method; the reference-typed members are already omitted
        /// when null.
        /// </summary>
        public bool ShouldSerializedeltaSizeInMB() {
            return this.deltaSizeInMB.HasValue;
        }
    }
    
    /// <para>BaseConfigInfoRawDiskMappingBackingInfo</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class BaseConfigInfoRawDiskMappingBackingInfo : BaseConfigInfoFileBackingInfo {
        
        public BaseConfigInfoRawDiskMappingBackingInfo() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string lunUuid {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string compatibilityMode {
            get;
            set;
        }
    }
    
    /// <para>BatchResult</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class BatchResult : DynamicData {
        
        public BatchResult() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string result {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostKey {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference ds {
            get;
            set;
        }
        
        /// <summary>
        /// result, hostKey, ds and fault are all reference types and each is omitted when null, so
        /// any subset can appear in a response.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get;
            set;
        }
    }
    
    /// <para>BlockedByFirewall</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class BlockedByFirewall : HostConfigFault {
        
        public BlockedByFirewall() {
        }
    }
    
    /// <para>BoolOption</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class BoolOption : OptionType {
        
        public BoolOption() {
        }
        
        /// <summary>
        /// Both flags are non-nullable, so they are always sent, as false when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool supported {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool defaultValue {
            get;
            set;
        }
    }
    
    /// <para>BoolPolicy</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class BoolPolicy : InheritablePolicy {
        
        public BoolPolicy() {
        }
        
        /// <summary>
        /// The value is nullable so a policy can leave it unset; ShouldSerializevalue then drops
        /// the element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> value {
            get;
            set;
        }
        
        /// <summary>
        /// Returning false when value is null keeps the element out of the XML entirely.
        /// </summary>
        public bool ShouldSerializevalue() {
            return this.value.HasValue;
        }
    }
    
    /// <para>CAMServerRefusedConnection</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CAMServerRefusedConnection : InvalidCAMServer {
        
        public CAMServerRefusedConnection() {
        }
    }
    
    /// <para>CanceledHostOperationEvent</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CanceledHostOperationEvent : HostEvent {
        
        public CanceledHostOperationEvent() {
        }
    }
    
    /// <para>CannotAccessFile</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotAccessFile : FileFault {
        
        public CannotAccessFile() {
        }
    }
    
    /// <para>CannotAccessLocalSource</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotAccessLocalSource : VimFault {
        
        public CannotAccessLocalSource() {
        }
    }
    
    /// <para>CannotAccessNetwork</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DestinationSwitchFull))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LegacyNetworkInterfaceInUse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMOnConflictDVPort))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMOnVirtualIntranet))]
    public class CannotAccessNetwork : CannotAccessVmDevice {
        
        public CannotAccessNetwork() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference network {
            get;
            set;
        }
    }
    
    /// <para>CannotAccessVmComponent</para>
    /// <para>See the set of managed object attributes in</para>
    /// <ul>
    /// <li> CannotAccessVmConfig</li>
    /// <li> CannotAccessVmDevice</li>
    /// <li> CannotAccessVmDisk : CannotAccessVmDevice</li>
    /// <li> CannotAccessNetwork : CannotAccessVmDevice</li>
    /// </ul>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotAccessVmConfig))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotAccessVmDevice))]
    public class CannotAccessVmComponent : VmConfigFault {
        
        public CannotAccessVmComponent() {
        }
    }
    
    /// <para>CannotAccessVmConfig</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotAccessVmConfig : CannotAccessVmComponent {
        
        public CannotAccessVmConfig() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault reason {
            get;
            set;
        }
    }
    
    /// <para>CannotAccessVmDevice</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotAccessNetwork))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotAccessVmDisk))]
    public class CannotAccessVmDevice : CannotAccessVmComponent {
        
        public CannotAccessVmDevice() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string backing {
            get;
            set;
        }
        
        /// <summary>
        /// connected is a value type and is always serialized, as false by default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool connected {
            get;
            set;
        }
    }
    
    /// <para>CannotAccessVmDisk</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDMPointsToInaccessibleDisk))]
    public class CannotAccessVmDisk : CannotAccessVmDevice {
        
        public CannotAccessVmDisk() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get;
            set;
        }
    }
    
    /// <para>CannotAddHostWithFTVmAsStandalone</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotAddHostWithFTVmAsStandalone : HostConnectFault {
        
        public CannotAddHostWithFTVmAsStandalone() {
        }
    }
    
    /// <para>CannotAddHostWithFTVmToDifferentCluster</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotAddHostWithFTVmToDifferentCluster : HostConnectFault {
        
        public CannotAddHostWithFTVmToDifferentCluster() {
        }
    }
    
    /// <para>CannotAddHostWithFTVmToNonHACluster</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotAddHostWithFTVmToNonHACluster : HostConnectFault {
        
        public CannotAddHostWithFTVmToNonHACluster() {
        }
    }
    
    /// <para>CannotChangeDrsBehaviorForFtSecondary</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotChangeDrsBehaviorForFtSecondary : VmFaultToleranceIssue {
        
        public CannotChangeDrsBehaviorForFtSecondary() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmName {
            get;
            set;
        }
    }
    
    /// <para>CannotChangeHaSettingsForFtSecondary</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotChangeHaSettingsForFtSecondary : VmFaultToleranceIssue {
        
        public CannotChangeHaSettingsForFtSecondary() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmName {
            get;
            set;
        }
    }
    
    /// <para>CannotChangeVsanClusterUuid</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotChangeVsanClusterUuid : VsanFault {
        
        public CannotChangeVsanClusterUuid() {
        }
    }
    
    /// <para>CannotChangeVsanNodeUuid</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotChangeVsanNodeUuid : VsanFault {
        
        public CannotChangeVsanNodeUuid() {
        }
    }
    
    /// <para>CannotComputeFTCompatibleHosts</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotComputeFTCompatibleHosts : VmFaultToleranceIssue {
        
        public CannotComputeFTCompatibleHosts() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmName {
            get;
            set;
        }
    }
    
    /// <para>CannotCreateFile</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotCreateFile : FileFault {
        
        public CannotCreateFile() {
        }
    }
    
    /// <para>CannotDecryptPasswords</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotDecryptPasswords : CustomizationFault {
        
        public CannotDecryptPasswords() {
        }
    }
    
    /// <para>CannotDeleteFile</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotDeleteFile : FileFault {
        
        public CannotDeleteFile() {
        }
    }
    
    /// <para>CannotDisableDrsOnClustersWithVApps</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotDisableDrsOnClustersWithVApps : RuntimeFault {
        
        public CannotDisableDrsOnClustersWithVApps() {
        }
    }
    
    /// <para>CannotDisableSnapshot</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotDisableSnapshot : VmConfigFault {
        
        public CannotDisableSnapshot() {
        }
    }
    
    /// <para>CannotDisconnectHostWithFaultToleranceVm</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotDisconnectHostWithFaultToleranceVm : VimFault {
        
        public CannotDisconnectHostWithFaultToleranceVm() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostName {
            get;
            set;
        }
    }
    
    /// <para>CannotEnableVmcpForCluster</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotEnableVmcpForCluster : VimFault {
        
        public CannotEnableVmcpForCluster() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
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
        public string reason {
            get;
            set;
        }
    }
    
    /// <para>CannotModifyConfigCpuRequirements</para>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CannotModifyConfigCpuRequirements : MigrationFault {
        
        public CannotModifyConfigCpuRequirements() {
        }
    }
}
