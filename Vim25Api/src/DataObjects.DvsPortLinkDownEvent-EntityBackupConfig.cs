namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    /// <summary>
    /// The XML type name and urn:vim25 namespace are what appear in xsi:type on the wire, so
    /// renaming the class changes the name the peer must recognise.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsPortLinkDownEvent : DvsEvent {
        /// <summary>
        /// Each port event keeps the affected port as a single key string, with its status carried
        /// separately in runtimeInfo.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVPortStatus runtimeInfo { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsPortLinkUpEvent : DvsEvent {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVPortStatus runtimeInfo { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsPortReconfiguredEvent : DvsEvent {
        /// <summary>
        /// An array with a named XmlElement is written as repeated portKey elements with no
        /// wrapper. An empty or null array produces no elements, so the two cannot be told apart
        /// after a round trip.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("portKey")]
        public string[] portKey { get; set; }

        /// <summary>
        /// Like portKey, each change is its own repeated configChanges element. Element order is
        /// kept, but nothing pairs a change with a particular port key.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("configChanges")]
        public ChangesInfoEventArgument[] configChanges { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsPortRuntimeChangeEvent : DvsEvent {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVPortStatus runtimeInfo { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsPortUnblockedEvent : DvsEvent {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVPortStatus runtimeInfo { get; set; }

        /// <summary>
        /// The previous block state is kept as free text, and nothing here checks its value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string prevBlockState { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsPortVendorSpecificStateChangeEvent : DvsEvent {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsProfile : ApplyProfile {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("uplink")]
        public PnicUplinkProfile[] uplink { get; set; }
    }

    /// <summary>
    /// This action type has no fields of its own. Its meaning is carried entirely by the type name
    /// sent in xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsPuntNetworkRuleAction : DvsNetworkRuleAction {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsRateLimitNetworkRuleAction : DvsNetworkRuleAction {
        /// <summary>
        /// This is a non-nullable int, so it is always written, and an action built without setting
        /// it sends 0 packets per second.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int packetsPerSecond { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsReconfiguredEvent : DvsEvent {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVSConfigSpec configSpec { get; set; }

        /// <summary>
        /// In contrast to DvsPortReconfiguredEvent, a switch reconfiguration carries a single
        /// change argument rather than an array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ChangesInfoEventArgument configChanges { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsRenamedEvent : DvsEvent {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string oldName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string newName { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsResourceRuntimeInfo : DynamicData {
        /// <summary>
        /// These three counts are nullable so that "not reported" can be told apart from 0. The
        /// ShouldSerialize methods below keep unset values out of the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> capacity { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> usage { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> available { get; set; }

        /// <summary>
        /// This array is flattened into repeated allocatedResource elements, so a missing list and
        /// an empty list look the same on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsVnicAllocatedResource[] allocatedResource { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsVmVnicNetworkResourcePoolRuntimeInfo[] vmVnicNetworkResourcePoolRuntime { get; set; }

		/// <summary>
		/// XmlSerializer looks up a public method named ShouldSerialize plus the exact property
		/// name and skips the element when it returns false. Renaming capacity without renaming
		/// this method silently brings back the null element on the wire.
		/// </summary>
		public bool ShouldSerializecapacity()
		{
			// When capacity is null the element is left out entirely rather than written as an
			// xsi:nil element. A reader then sees no figure at all, which is different from a
			// capacity of 0.
			return this.capacity != null;
		}
		public bool ShouldSerializeusage()
		{
			return this.usage != null;
		}
		public bool ShouldSerializeavailable()
		{
			return this.available != null;
		}
    }

    /// <summary>
    /// This event adds no data to DvsEvent, so only its type tells it apart from the others.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsRestoreEvent : DvsEvent {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DVSRollbackCapability : DynamicData {
        /// <summary>
        /// This flag is a plain bool, so it is always serialized, and false is sent when it is
        /// unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool rollbackSupported { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DVSRuntimeInfo : DynamicData {
        /// <summary>
        /// The array is flattened into repeated hostMemberRuntime elements, and a null array emits
        /// nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("hostMemberRuntime")]
        public HostMemberRuntimeInfo[] hostMemberRuntime { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsResourceRuntimeInfo resourceRuntimeInfo { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsScopeViolated : DvsFault {
        /// <summary>
        /// Several scope references are sent as repeated scope elements beside a single entity
        /// reference.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("scope")]
        public ManagedObjectReference[] scope { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference entity { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DVSSecurityPolicy : InheritablePolicy {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolPolicy allowPromiscuous { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolPolicy macChanges { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolPolicy forgedTransmits { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DVSSelection : SelectionSet {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dvsUuid { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsServiceConsoleVNicProfile : DvsVNicProfile {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsSingleIpPort : DvsIpPort {
        /// <summary>
        /// This is a non-nullable port number, so it is always written, and 0 is sent if it is
        /// never assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int portNumber { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DVSSummary : DynamicData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid { get; set; }

        /// <summary>
        /// This is a plain int, so it is always written, and an unset value goes out as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numPorts { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchProductSpec productInfo { get; set; }

        /// <summary>
        /// An XmlElement with no name on an array still flattens it, using the property name for
        /// each repeated element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] hostMember { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] vm { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] host { get; set; }

        /// <summary>
        /// Each port group name becomes its own portgroupName element, with no enclosing list
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("portgroupName")]
        public string[] portgroupName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVSContactInfo contact { get; set; }

        /// <summary>
        /// Unlike numPorts above, this count is nullable, so a summary without a host count stays
        /// distinct from one reporting 0 hosts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> numHosts { get; set; }

		/// <summary>
		/// XmlSerializer finds this method by name and uses it only for XML output.
		/// DataContractSerializer ignores it and still writes numHosts as nil when it is null.
		/// </summary>
		public bool ShouldSerializenumHosts()
		{
			return this.numHosts != null;
		}
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsSystemTrafficNetworkRuleQualifier : DvsNetworkRuleQualifier {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StringExpression typeOfSystemTraffic { get; set; }
    }

    /// <summary>
    /// XmlInclude lets a DvsTrafficFilterConfigSpec placed in a member typed as this class be
    /// written and read back with its xsi:type. Without it XmlSerializer rejects the derived
    /// instance.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsTrafficFilterConfigSpec))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsTrafficFilterConfig : DvsFilterConfig {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsTrafficRuleset trafficRuleset { get; set; }
    }

    /// <summary>
    /// The spec form adds only an operation string to the filter config it extends.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsTrafficFilterConfigSpec : DvsTrafficFilterConfig {
        /// <summary>
        /// operation is plain text with no validation here. A null value is simply left out by
        /// XmlSerializer.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string operation { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsTrafficRule : DynamicData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }

        /// <summary>
        /// The nullable sequence keeps "no position given" apart from position 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> sequence { get; set; }

        /// <summary>
        /// Qualifiers are declared as the base type, so each entry's concrete subtype has to be
        /// resolvable when the XML is read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsNetworkRuleQualifier[] qualifier { get; set; }

        /// <summary>
        /// Only one action is held per rule, and its concrete subtype, such as a rate-limit or
        /// update-tag action, travels as xsi:type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsNetworkRuleAction action { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string direction { get; set; }

		/// <summary>
		/// The element is dropped when sequence is null, so a rule with no sequence sends no
		/// ordering value at all instead of 0.
		/// </summary>
		public bool ShouldSerializesequence()
		{
			return this.sequence != null;
		}
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsTrafficRuleset : DynamicData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }

        /// <summary>
        /// A null enabled is neither true nor false on the wire. Only an explicit value is
        /// serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> enabled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> precedence { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsTrafficRule[] rules { get; set; }

		/// <summary>
		/// enabled and precedence are nullable so that a ruleset update can leave them out. With
		/// these methods an unset flag is omitted rather than sent as false.
		/// </summary>
		public bool ShouldSerializeenabled()
		{
			return this.enabled != null;
		}
		public bool ShouldSerializeprecedence()
		{
			return this.precedence != null;
		}
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DVSTrafficShapingPolicy : InheritablePolicy {
        /// <summary>
        /// Each setting wraps a policy object instead of a raw value, so every one can be inherited
        /// or overridden independently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolPolicy enabled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LongPolicy averageBandwidth { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LongPolicy peakBandwidth { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LongPolicy burstSize { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsUpdateTagNetworkRuleAction : DvsNetworkRuleAction {
        /// <summary>
        /// Both tags are nullable because either may be absent. A value of 0 is still a real tag
        /// and is serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> qosTag { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> dscpTag { get; set; }

		/// <summary>
		/// Each tag is emitted only when set, so an action can carry just a qosTag, just a dscpTag,
		/// or both.
		/// </summary>
		public bool ShouldSerializeqosTag()
		{
			return this.qosTag != null;
		}
		public bool ShouldSerializedscpTag()
		{
			return this.dscpTag != null;
		}
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsUpgradeAvailableEvent : DvsEvent {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchProductSpec productInfo { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsUpgradedEvent : DvsEvent {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchProductSpec productInfo { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsUpgradeInProgressEvent : DvsEvent {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchProductSpec productInfo { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsUpgradeRejectedEvent : DvsEvent {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchProductSpec productInfo { get; set; }
    }

    /// <summary>
    /// This base type has no members of its own. It exists so that DVSNameArrayUplinkPortPolicy,
    /// listed in XmlInclude, can appear wherever this type is declared.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DVSNameArrayUplinkPortPolicy))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DVSUplinkPortPolicy : DynamicData {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DVSVendorSpecificConfig : InheritablePolicy {
        /// <summary>
        /// The vendor settings are kept as keyed opaque blobs. Their contents are not interpreted
        /// by this type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchKeyedOpaqueBlob[] keyValue { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DVSVmVnicNetworkResourcePool : DynamicData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }

        /// <summary>
        /// configVersion travels as an opaque string alongside the pool key.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string configVersion { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsVmVnicResourceAllocation allocationInfo { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsVmVnicNetworkResourcePoolRuntimeInfo : DynamicData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }

        /// <summary>
        /// This count is nullable so that an unreported figure differs from 0, as on the
        /// switch-wide runtime info.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> capacity { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> usage { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> available { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string status { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsVnicAllocatedResource[] allocatedResource { get; set; }

		/// <summary>
		/// These work the same as the ShouldSerialize methods on DvsResourceRuntimeInfo. Each
		/// nullable count is omitted when unset, and each method must keep the exact property name
		/// to be found.
		/// </summary>
		public bool ShouldSerializecapacity()
		{
			return this.capacity != null;
		}
		public bool ShouldSerializeusage()
		{
			return this.usage != null;
		}
		public bool ShouldSerializeavailable()
		{
			return this.available != null;
		}
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsVmVnicResourceAllocation : DynamicData {
        /// <summary>
        /// This is a long, not an int like the runtime counts, so values above Int32.MaxValue
        /// (2147483647) fit here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> reservationQuota { get; set; }

		/// <summary>
		/// A null reservationQuota is omitted from the XML, so an allocation can be sent with no
		/// quota element at all.
		/// </summary>
		public bool ShouldSerializereservationQuota()
		{
			return this.reservationQuota != null;
		}
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsVmVnicResourcePoolConfigSpec : DynamicData {
        /// <summary>
        /// The operation and key together pick which pool the spec acts on. Neither is checked
        /// here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string operation { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string configVersion { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DvsVmVnicResourceAllocation allocationInfo { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsVnicAllocatedResource : DynamicData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vnicKey { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> reservation { get; set; }

		/// <summary>
		/// The reservation element is written only when it has a value, so an unreserved vnic sends
		/// no reservation element.
		/// </summary>
		public bool ShouldSerializereservation()
		{
			return this.reservation != null;
		}
    }

    /// <summary>
    /// Both listed subtypes must stay in XmlInclude, or XmlSerializer cannot handle them in members
    /// typed as DvsVNicProfile.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsServiceConsoleVNicProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsHostVNicProfile))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DvsVNicProfile : ApplyProfile {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IpAddressProfile ipConfig { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EightHostLimitViolated : VmConfigFault {
    }

    /// <summary>
    /// The three XmlInclude entries allow these derived descriptions to travel as xsi:type in
    /// members typed as ElementDescription.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCMode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedElementDescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptionDef))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ElementDescription : Description {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EncryptionKeyRequired : InvalidState {
        /// <summary>
        /// Each needed key is written as a separate requiredKey element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("requiredKey")]
        public CryptoKeyId[] requiredKey { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EnteredMaintenanceModeEvent : HostEvent {
    }

    /// <summary>
    /// XmlInclude registers the Drs-prefixed subtype so it can be deserialized from a field
    /// declared as this event type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrsEnteredStandbyModeEvent))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EnteredStandbyModeEvent : HostEvent {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EnteringMaintenanceModeEvent : HostEvent {
    }

    /// <summary>
    /// As with EnteredStandbyModeEvent, the Drs subtype must be included for polymorphic XML to
    /// work.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrsEnteringStandbyModeEvent))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EnteringStandbyModeEvent : HostEvent {
    }

    /// <summary>
    /// This type has no members, so an instance serializes with only the fields inherited from
    /// DynamicData.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntityBackup : DynamicData {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntityBackupConfig : DynamicData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string entityType { get; set; }

        /// <summary>
        /// XmlSerializer writes a byte array as base64 text. A null blob is left out, while an
        /// empty array yields an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public byte[] configBlob { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }

        /// <summary>
        /// The container is a reference to another managed object, not an embedded copy of it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference container { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string configVersion { get; set; }
    }
}
