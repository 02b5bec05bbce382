namespace Vim25Api {
    /// <summary>
    /// Derived types must be listed with XmlInclude so XmlSerializer can write and read them with
    /// an xsi:type marker. A subclass missing from this list makes serialization of an instance
    /// typed as the base fail with an InvalidOperationException.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMwareDVSHealthCheckConfig))]
    public class DVSHealthCheckConfig : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> enable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> interval { get; set; }
        
        /// <summary>
        /// XmlSerializer calls ShouldSerialize plus the property name to decide whether to write
        /// the element. This one returns false when enable is null, so the element is left out
        /// rather than written as nil. The method name must match the property name exactly,
        /// including case, or the serializer never finds it.
        /// </summary>
        public bool ShouldSerializeenable() {
            return enable.HasValue;
        }
        
        /// <summary>
        /// Leaves interval out of the XML when it has no value. For example, enable = true with
        /// interval unset writes only the enable element. DataContractSerializer ignores these
        /// methods, so they govern XmlSerializer output only.
        /// </summary>
        public bool ShouldSerializeinterval() {
            return interval.HasValue;
        }
    }
    
    /// <summary>
    /// Every health status event subtype that can arrive in a response must appear in these
    /// XmlInclude entries. Otherwise XmlSerializer cannot map the xsi:type it reads to a class, and
    /// deserialization fails.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UplinkPortVlanTrunkedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UplinkPortVlanUntrunkedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MtuMatchEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MtuMismatchEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UplinkPortMtuNotSupportEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UplinkPortMtuSupportEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TeamingMatchEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TeamingMisMatchEvent))]
    public class DvsHealthStatusChangeEvent : HostEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string switchUuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostMemberHealthCheckResult healthResult { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsHostBackInSyncEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostEventArgument hostBackInSync { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsHostInfrastructureTrafficResource : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsHostInfrastructureTrafficResourceAllocation allocationInfo { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsHostInfrastructureTrafficResourceAllocation : DynamicData {
        
        /// <summary>
        /// Nullable value type. Without a value, the ShouldSerialize method below keeps the element
        /// out of the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> limit { get; set; }
        
        /// <summary>
        /// A reference-typed member. When null, XmlSerializer writes no element for it, with no
        /// ShouldSerialize method needed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public SharesInfo shares { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> reservation { get; set; }
        
        /// <summary>
        /// Leaves limit out when null, so a null limit is not sent as 0.
        /// </summary>
        public bool ShouldSerializelimit() {
            return limit.HasValue;
        }
        
        /// <summary>
        /// Leaves reservation out when null. For example, reservation = 0 writes a 0 element, while
        /// null writes none.
        /// </summary>
        public bool ShouldSerializereservation() {
            return reservation.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsHostJoinedEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostEventArgument hostJoined { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsHostLeftEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostEventArgument hostLeft { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DVSHostLocalPortInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string switchUuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVPortSetting setting { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vnic { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsHostStatusUpdated : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostEventArgument hostMember { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string oldStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string newStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string oldStatusDetail { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string newStatusDetail { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsHostVNicProfile : DvsVNicProfile {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsHostWentOutOfSyncEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsOutOfSyncHostArgument hostOutOfSync { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsImportEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string importType { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsIpNetworkRuleQualifier : DvsNetworkRuleQualifier {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IpAddress sourceAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IpAddress destinationAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IntExpression protocol { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsIpPort sourceIpPort { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsIpPort destinationIpPort { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IntExpression tcpFlags { get; set; }
    }
    
    /// <summary>
    /// Which port form is used is carried by xsi:type. A DvsSingleIpPort or DvsIpPortRange assigned
    /// to a DvsIpPort property serializes only because both are included here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsSingleIpPort))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsIpPortRange))]
    public class DvsIpPort : NegatableExpression {
    }
    
    /// <summary>
    /// Both port numbers are plain ints with no ShouldSerialize method, so they are always written.
    /// An unset range goes out as 0 to 0, not as missing elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsIpPortRange : DvsIpPort {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int startPortNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int endPortNumber { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsLogNetworkRuleAction : DvsNetworkRuleAction {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DVSMacLearningPolicy : InheritablePolicy {
        
        /// <summary>
        /// enabled is a non-nullable bool, so it is always serialized; a default instance sends
        /// false. Unlike the nullable siblings, it cannot be left out of a request.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool enabled { get; set; }
        
        /// <summary>
        /// Nullable, paired with a ShouldSerialize method below.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> allowUnicastFlooding { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> limit { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string limitPolicy { get; set; }
        
        /// <summary>
        /// Omits allowUnicastFlooding when null, so an unset value is left to the server rather
        /// than sent as false.
        /// </summary>
        public bool ShouldSerializeallowUnicastFlooding() {
            return allowUnicastFlooding.HasValue;
        }
        
        /// <summary>
        /// Omits limit when null. A value of 0 still has a value and is written as 0.
        /// </summary>
        public bool ShouldSerializelimit() {
            return limit.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DVSMacManagementPolicy : InheritablePolicy {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> allowPromiscuous { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> macChanges { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> forgedTransmits { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVSMacLearningPolicy macLearningPolicy { get; set; }
        
        /// <summary>
        /// Each policy flag is nullable and left out when unset, so only the flags that were set
        /// are sent.
        /// </summary>
        public bool ShouldSerializeallowPromiscuous() {
            return allowPromiscuous.HasValue;
        }
        
        /// <summary>
        /// Omitted when null.
        /// </summary>
        public bool ShouldSerializemacChanges() {
            return macChanges.HasValue;
        }
        
        /// <summary>
        /// Omitted when null.
        /// </summary>
        public bool ShouldSerializeforgedTransmits() {
            return forgedTransmits.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsMacNetworkRuleQualifier : DvsNetworkRuleQualifier {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public MacAddress sourceAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public MacAddress destinationAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IntExpression protocol { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IntExpression vlanId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsMacRewriteNetworkRuleAction : DvsNetworkRuleAction {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string rewriteMac { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DVSManagerDvsConfigTarget : DynamicData {
        
        /// <summary>
        /// An array with XmlElement is written as repeated sibling elements with no wrapper
        /// element. A null array writes no elements at all.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualPortgroupInfo[] distributedVirtualPortgroup { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchInfo[] distributedVirtualSwitch { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsMergedEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsEventArgument sourceDvs { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsEventArgument destinationDvs { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DVSNameArrayUplinkPortPolicy : DVSUplinkPortPolicy {
        
        /// <summary>
        /// Each name becomes its own uplinkPortName element, in array order. Leaving the array null
        /// writes nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] uplinkPortName { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DVSNetworkResourceManagementCapability : DynamicData {
        
        /// <summary>
        /// The non-nullable members here are always serialized; when they are absent from a
        /// response they read back as false or 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool networkResourceManagementSupported { get; set; }
        
        /// <summary>
        /// Plain int, so it is always written and defaults to 0 when not set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int networkResourcePoolHighShareValue { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool qosSupported { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool userDefinedNetworkResourcePoolsSupported { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> networkResourceControlVersion3Supported { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> userDefinedInfraTrafficPoolSupported { get; set; }
        
        /// <summary>
        /// Omits the element when the nullable flag has no value, so that case can be told apart
        /// from an explicit false.
        /// </summary>
        public bool ShouldSerializenetworkResourceControlVersion3Supported() {
            return networkResourceControlVersion3Supported.HasValue;
        }
        
        /// <summary>
        /// Same rule as the previous method: null means the element is left out of the XML.
        /// </summary>
        public bool ShouldSerializeuserDefinedInfraTrafficPoolSupported() {
            return userDefinedInfraTrafficPoolSupported.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DVSNetworkResourcePool : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string configVersion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVSNetworkResourcePoolAllocationInfo allocationInfo { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DVSNetworkResourcePoolAllocationInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> limit { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public SharesInfo shares { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> priorityTag { get; set; }
        
        /// <summary>
        /// Omits limit when null; a set value, including 0, is written.
        /// </summary>
        public bool ShouldSerializelimit() {
            return limit.HasValue;
        }
        
        /// <summary>
        /// Omits priorityTag when null.
        /// </summary>
        public bool ShouldSerializepriorityTag() {
            return priorityTag.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DVSNetworkResourcePoolConfigSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string configVersion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVSNetworkResourcePoolAllocationInfo allocationInfo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }
    }
    
    /// <summary>
    /// The action subtype is known only from xsi:type. Each concrete action class must be listed
    /// here for a rule's action to round-trip through XmlSerializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsDropNetworkRuleAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsAcceptNetworkRuleAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsUpdateTagNetworkRuleAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsRateLimitNetworkRuleAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsLogNetworkRuleAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsGreEncapNetworkRuleAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsMacRewriteNetworkRuleAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsPuntNetworkRuleAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsCopyNetworkRuleAction))]
    public class DvsNetworkRuleAction : DynamicData {
    }
    
    /// <summary>
    /// Qualifier subtypes are distinguished only by xsi:type, so each must be registered here with
    /// XmlInclude.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsIpNetworkRuleQualifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsMacNetworkRuleQualifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsSystemTrafficNetworkRuleQualifier))]
    public class DvsNetworkRuleQualifier : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsNotAuthorized : DvsFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sessionExtensionKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dvsExtensionKey { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsOperationBulkFault : DvsFault {
        
        /// <summary>
        /// One entry per host that failed. A null array is written as no hostFault elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsOperationBulkFaultFaultOnHost[] hostFault { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsOperationBulkFaultFaultOnHost : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsOutOfSyncHostArgument : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostEventArgument outOfSyncHost { get; set; }
        
        /// <summary>
        /// The XML element name is taken from the property name as written. Renaming this property
        /// changes the element name on the wire, and elements sent by the service under the old
        /// name would no longer bind.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] configParamters { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DVSPolicy : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> autoPreInstallAllowed { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> autoUpgradeAllowed { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> partialUpgradeAllowed { get; set; }
        
        /// <summary>
        /// Omitted when null, so the service keeps its own setting for this flag.
        /// </summary>
        public bool ShouldSerializeautoPreInstallAllowed() {
            return autoPreInstallAllowed.HasValue;
        }
        
        /// <summary>
        /// Omitted when null.
        /// </summary>
        public bool ShouldSerializeautoUpgradeAllowed() {
            return autoUpgradeAllowed.HasValue;
        }
        
        /// <summary>
        /// Omitted when null.
        /// </summary>
        public bool ShouldSerializepartialUpgradeAllowed() {
            return partialUpgradeAllowed.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsPortBlockedEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string statusDetail { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVPortStatus runtimeInfo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string prevBlockState { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsPortConnectedEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchPortConnectee connectee { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsPortCreatedEvent : DvsEvent {
        
        /// <summary>
        /// Several port keys are carried as repeated portKey elements. A null array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] portKey { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsPortDeletedEvent : DvsEvent {
        
        /// <summary>
        /// Same layout as the created event: one portKey element per key, none when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] portKey { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsPortDisconnectedEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchPortConnectee connectee { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsPortEnteredPassthruEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVPortStatus runtimeInfo { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsPortExitedPassthruEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVPortStatus runtimeInfo { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsPortJoinPortgroupEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portgroupKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portgroupName { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DvsPortLeavePortgroupEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portgroupKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portgroupName { get; set; }
    }
}
