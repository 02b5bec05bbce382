/*
 * Declares the data objects and request messages that are written to and read from XML in the
 * urn:vim25 namespace. The types hold only properties, and the only methods are ShouldSerialize
 * hooks. Each type carries two sets of serializer markings: XmlType and XmlElement for
 * XmlSerializer, and DataContract and DataMember for DataContractSerializer. Either serializer
 * turns each property into a child element named after it. The descriptive types mostly derive
 * from DynamicData or other base types and nest into one another, such as HostRuntimeInfo holding
 * network runtime info that holds per-stack info, or HostRdmaDevice holding backing, connection
 * and capability objects. The RequestType classes stand alone, and each pairs a _this reference
 * with the call's arguments.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// This data object type specifies a set of host configuration update operations to be applied
    /// for a specific host instance.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostProfileManagerHostToConfigSpecMap : Vim25Api.DynamicData {
        
        /// <summary>
        /// The reference to the host that configSpec belongs to, so each instance pairs one host
        /// with one spec. Like every reference-typed member in these classes, a null value produces
        /// no element under XmlSerializer, because that serializer skips null references unless
        /// told otherwise.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference host { get; set; }
        
        /// <summary>
        /// The create spec applied to the host above. If it is null, the entry serializes as a bare
        /// host element with no spec element beside it, and deserializing such XML leaves this
        /// property null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.AnswerFileCreateSpec configSpec { get; set; }
    }
    
    /// <summary>
    /// This data object type specifies reseting the validation state of hosts attached to the host
    /// profile.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostProfileResetValidationStateRequestType {
        
        /// <summary>
        /// The only member of the request. ElementName repeats the property name, so the element is
        /// written as &lt;_this&gt; whatever the property is later renamed to. This class has no
        /// base type, unlike the DynamicData-derived objects around it, so it carries nothing
        /// beyond this reference.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="_this")]
        public Vim25Api.ManagedObjectReference _this { get; set; }
    }
    
    /// <summary>
    /// This data object type specifies set of host profile entities along with their associated
    /// customizations.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vim25Api.StructuredCustomizations))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostProfilesEntityCustomizations : Vim25Api.DynamicData {
    }
    
    /// <summary>
    /// This data object type contains host profile specific configuration settings to be imported.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostProfileSerializedHostProfileSpec : Vim25Api.ProfileSerializedCreateSpec {
        
        /// <summary>
        /// A plain managed object reference. When null, no validatorHost element is written, and
        /// reading XML without one leaves it null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference validatorHost { get; set; }
        
        /// <summary>
        /// Nullable so the value has three states: unset, true and false. Only unset is dropped
        /// from the output, through the method below. An explicit false is still sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> validating { get; set; }
        
        /// <summary>
        /// XmlSerializer finds this hook by its name, ShouldSerialize plus the exact property name,
        /// and calls it before writing validating. When it returns false, the element is left out
        /// completely instead of being written as an element for a missing value. Renaming the
        /// property without renaming this method silently breaks the link. DataContractSerializer
        /// does not consult these hooks.
        /// </summary>
        public System.Boolean ShouldSerializevalidating() {
            // For example, validating = null gives false and no element, while validating = false
            // gives true and <validating>false</validating>.
            return validating.HasValue;
        }
    }
    
    /// <summary>
    /// Validation failure related information on host.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostProfileValidationFailureInfo : Vim25Api.DynamicData {
        
        /// <summary>
        /// name, annotation and updateType are free strings, so any text round-trips without being
        /// checked against a fixed set of values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string annotation { get; set; }
        
        /// <summary>
        /// updateType is a string rather than an enum, so values unknown to this code still
        /// deserialize instead of failing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string updateType { get; set; }
        
        /// <summary>
        /// A reference to the host the failure info describes. Its relation to applyProfile below
        /// is not enforced by this type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference host { get; set; }
        
        /// <summary>
        /// Typed as HostApplyProfile. If null, it is omitted from the output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostApplyProfile applyProfile { get; set; }
        
        /// <summary>
        /// Because XmlElement sits on an array, the items are written as repeated sibling
        /// &lt;failures&gt; elements with no wrapping list element. Two entries give two
        /// &lt;failures&gt; elements. A null array writes nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ProfileUpdateFailedUpdateFailure[] failures { get; set; }
        
        /// <summary>
        /// Flattened the same way as failures: each fault becomes its own &lt;faults&gt; element
        /// directly inside this object's element. On reading, the repeated elements are collected
        /// back into one array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.LocalizedMethodFault[] faults { get; set; }
    }
    
    /// <summary>
    /// Every member is a string or an array of references, so none needs a ShouldSerialize hook.
    /// Any member left null is simply absent from the XML, and absent elements read back as null.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostProtocolEndpoint : Vim25Api.DynamicData {
        
        /// <summary>
        /// peType and type are separate strings. Nothing here relates one to the other or limits
        /// their values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string peType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type { get; set; }
        
        /// <summary>
        /// Held as a string, so the value passes through without being parsed or format-checked.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid { get; set; }
        
        /// <summary>
        /// Written as one &lt;hostKey&gt; element per reference, with no wrapping list element. An
        /// array of three references yields three sibling elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference[] hostKey { get; set; }
        
        /// <summary>
        /// storageArray and the nfs strings below are independent optional members. This type does
        /// not require any of them to be set together or exclusively.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string storageArray { get; set; }
        
        /// <summary>
        /// nfsServer through nfsServerUser are plain strings. Any subset can be null, and each null
        /// one is left out on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nfsServer { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nfsDir { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nfsServerScope { get; set; }
        
        /// <summary>
        /// Declared as a string, not a number, so whatever text arrives is kept as is and no
        /// numeric conversion can fail while reading.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nfsServerMajor { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nfsServerAuthType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nfsServerUser { get; set; }
        
        /// <summary>
        /// The last element this class writes. XmlSerializer emits members in declared order, so
        /// moving properties changes the element order of the output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string deviceId { get; set; }
    }
    
    /// <summary>
    /// Deprecated as of VI API 4.1, this data type is not used anymore and will be removed in a
    /// future release.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostProxySwitch : Vim25Api.DynamicData {
        
        /// <summary>
        /// dvsUuid and dvsName are optional strings, omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dvsUuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dvsName { get; set; }
        
        /// <summary>
        /// key is an optional string, omitted when null like the names above.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }
        
        /// <summary>
        /// A non-nullable int with no hook, so it is always written. A freshly created object sends
        /// &lt;numPorts&gt;0&lt;/numPorts&gt;, and an absent element reads back as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numPorts { get; set; }
        
        /// <summary>
        /// Unlike numPorts, this can be unset. With the hook further down, null writes nothing,
        /// while 64 writes &lt;configNumPorts&gt;64&lt;/configNumPorts&gt;.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> configNumPorts { get; set; }
        
        /// <summary>
        /// Always emitted, like numPorts, so 0 cannot be told apart from a value that was never
        /// set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numPortsAvailable { get; set; }
        
        /// <summary>
        /// Key/value pairs flattened into repeated &lt;uplinkPort&gt; elements, in the same form as
        /// HostProxySwitchHostLagConfig.uplinkPort.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.KeyValue[] uplinkPort { get; set; }
        
        /// <summary>
        /// An optional int whose null value is dropped by ShouldSerializemtu. This differs from
        /// HostRdmaDeviceConnectionInfo.mtu, which is a plain int and always sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> mtu { get; set; }
        
        /// <summary>
        /// The explicit name "pnic" matches the property name, so the output is the same as an
        /// unnamed XmlElement. For example, {"a","b"} becomes
        /// &lt;pnic&gt;a&lt;/pnic&gt;&lt;pnic&gt;b&lt;/pnic&gt;.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("pnic")]
        public string[] pnic { get; set; }
        
        /// <summary>
        /// The same HostProxySwitchSpec type that HostProxySwitchConfig.spec carries.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostProxySwitchSpec spec { get; set; }
        
        /// <summary>
        /// Each lag entry becomes its own &lt;hostLag&gt; element. A null array emits nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostProxySwitchHostLagConfig[] hostLag { get; set; }
        
        /// <summary>
        /// This and the next three nullable flags each have a matching hook below, so only flags
        /// that were set appear in the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> networkReservationSupported { get; set; }
        
        /// <summary>
        /// nsxtEnabled: null means not sent, and true or false are written explicitly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> nsxtEnabled { get; set; }
        
        /// <summary>
        /// ensEnabled and ensInterruptEnabled are independent of each other. This type does not
        /// enforce that the second implies the first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ensEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ensInterruptEnabled { get; set; }
        
        /// <summary>
        /// Flattened into repeated &lt;transportZones&gt; elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.DistributedVirtualSwitchHostMemberTransportZoneInfo[] transportZones { get; set; }
        
        /// <summary>
        /// XmlElement without a name defaults the element name to the property name, so each string
        /// becomes &lt;nsxUsedUplinkPort&gt;, the same pattern pnic gets from its explicit name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] nsxUsedUplinkPort { get; set; }
        
        /// <summary>
        /// nsxtStatus and nsxtStatusDetail are free-form strings, omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nsxtStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nsxtStatusDetail { get; set; }
        
        /// <summary>
        /// One hook exists for each Nullable member of this class: configNumPorts, mtu,
        /// networkReservationSupported, nsxtEnabled, ensEnabled and ensInterruptEnabled, six in
        /// all. A new Nullable property needs its own matching hook, or XmlSerializer will write an
        /// element for its null value instead of omitting it.
        /// </summary>
        public System.Boolean ShouldSerializeconfigNumPorts() {
            return configNumPorts.HasValue;
        }
        
        /// <summary>
        /// Returning mtu.HasValue means mtu = 0 is still written, because only null is suppressed.
        /// </summary>
        public System.Boolean ShouldSerializemtu() {
            return mtu.HasValue;
        }
        
        /// <summary>
        /// For a flag, false is still sent. Only the unset state is omitted.
        /// </summary>
        public System.Boolean ShouldSerializenetworkReservationSupported() {
            return networkReservationSupported.HasValue;
        }
        
        /// <summary>
        /// Follows the same pattern: the element appears only when nsxtEnabled holds true or false.
        /// </summary>
        public System.Boolean ShouldSerializensxtEnabled() {
            return nsxtEnabled.HasValue;
        }
        
        /// <summary>
        /// Suppresses ensEnabled only while it is null.
        /// </summary>
        public System.Boolean ShouldSerializeensEnabled() {
            return ensEnabled.HasValue;
        }
        
        /// <summary>
        /// The last hook. It follows the same HasValue rule as the five above it.
        /// </summary>
        public System.Boolean ShouldSerializeensInterruptEnabled() {
            return ensInterruptEnabled.HasValue;
        }
    }
    
    /// <summary>
    /// Deprecated as of VI API 4.1, this data type is no longer supported and will be removed in a
    /// future release.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostProxySwitchConfig : Vim25Api.DynamicData {
        
        /// <summary>
        /// changeOperation is a string, so any operation text passes through unvalidated.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string changeOperation { get; set; }
        
        /// <summary>
        /// Optional string, omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid { get; set; }
        
        /// <summary>
        /// Shares its type with HostProxySwitch.spec, so a spec object can be moved between the two
        /// without conversion.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostProxySwitchSpec spec { get; set; }
    }
    
    /// <summary>
    /// Deprecated as of VI API 4.1, this data type is not used anymore and will be removed in a
    /// future release.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostProxySwitchHostLagConfig : Vim25Api.DynamicData {
        
        /// <summary>
        /// lagKey and lagName are optional strings, each omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string lagKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string lagName { get; set; }
        
        /// <summary>
        /// Flattened into repeated &lt;uplinkPort&gt; elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.KeyValue[] uplinkPort { get; set; }
    }
    
    /// <summary>
    /// Deprecated as of VI API 4.1, this data type is not used anymore and will be removed in a
    /// future release.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostProxySwitchSpec : Vim25Api.DynamicData {
        
        /// <summary>
        /// The only member. When it is null, the spec serializes as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.DistributedVirtualSwitchHostMemberBacking backing { get; set; }
    }
    
    /// <summary>
    /// This data object type describes a physical RDMA capable device on a host.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRdmaDevice : Vim25Api.DynamicData {
        
        /// <summary>
        /// key, device, driver and description are optional strings, omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string driver { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }
        
        /// <summary>
        /// Declared as HostRdmaDeviceBacking, whose XmlInclude registers HostRdmaDevicePnicBacking.
        /// Assigning a PnicBacking here makes XmlSerializer write an xsi:type marker, and reading
        /// that XML recreates the derived class with pairedUplink intact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostRdmaDeviceBacking backing { get; set; }
        
        /// <summary>
        /// Nested object. If it is null, neither its state, mtu nor speed elements appear.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostRdmaDeviceConnectionInfo connectionInfo { get; set; }
        
        /// <summary>
        /// Nested capability flags. See that class for why they are always sent once the object
        /// exists.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostRdmaDeviceCapability capability { get; set; }
    }
    
    /// <summary>
    /// This data object type describes the RDMA resource information, which this device backs.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vim25Api.HostRdmaDevicePnicBacking))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRdmaDeviceBacking : Vim25Api.DynamicData {
    }
    
    /// <summary>
    /// This data object type describes the capabilities this device supports.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRdmaDeviceCapability : Vim25Api.DynamicData {
        
        /// <summary>
        /// The three capability flags are plain bools with no hooks, so all three are always
        /// written. A new object sends false for each, and a missing element also reads back as
        /// false, so false cannot mean "unknown".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool roceV1Capable { get; set; }
        
        /// <summary>
        /// roceV2Capable is independent of roceV1Capable. No rule here links them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool roceV2Capable { get; set; }
        
        /// <summary>
        /// iWarpCapable is written as &lt;iWarpCapable&gt;, keeping the exact property casing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool iWarpCapable { get; set; }
    }
    
    /// <summary>
    /// This data object type describes the current state of the physical RDMA resource.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRdmaDeviceConnectionInfo : Vim25Api.DynamicData {
        
        /// <summary>
        /// state is a free string, so no set of allowed values is enforced here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string state { get; set; }
        
        /// <summary>
        /// A plain int and always emitted, with 0 when unset. This contrasts with the nullable
        /// HostProxySwitch.mtu.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int mtu { get; set; }
        
        /// <summary>
        /// The unit is carried only in the name. For example, 25000 here means 25000 Mbps. The
        /// value is always written and never omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int speedInMbps { get; set; }
    }
    
    /// <summary>
    /// This data object type describes the RDMA resource information, which this device backs.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRdmaDevicePnicBacking : Vim25Api.HostRdmaDeviceBacking {
        
        /// <summary>
        /// The only member added over the base backing type. It is written only when the object is
        /// a HostRdmaDevicePnicBacking, because the base type has no members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string pairedUplink { get; set; }
    }
    
    /// <summary>
    /// This data object type describes a physical RDMA capable host bus adapter on a host.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRdmaHba : Vim25Api.HostHostBusAdapter {
        
        /// <summary>
        /// A plain string rather than a managed object reference. Nothing in this type resolves or
        /// checks it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string associatedRdmaDevice { get; set; }
    }
    
    /// <summary>
    /// This data object type describes an HBA based on RDMA protocol.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRdmaTargetTransport : Vim25Api.HostTargetTransport {
    }
    
    /// <summary>
    /// This data object type specifies reconciliation of virtula machine datastore inventory
    /// information on hosts connected to the virtual machine.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostReconcileDatastoreInventoryRequestType {
        
        /// <summary>
        /// The target reference. It is written under the fixed element name _this.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="_this")]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The single argument besides _this. When it is null, the request carries no datastore
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference datastore { get; set; }
    }
    
    /// <summary>
    /// This event records a reconnection failure with a host.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostReconnectionFailedEvent : Vim25Api.HostEvent {
    }
    
    /// <summary>
    /// This data object type, registers an existing disk, including its base disk if a delta disk is
    /// specified as input.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRegisterDiskRequestType {
        
        /// <summary>
        /// Target reference under the fixed _this element name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="_this")]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// path and name are plain strings. This type does not check them or require them to be
        /// non-null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string path { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
    }
    
    /// <summary>
    /// This data object type describes the information about reliable memory tier
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostReliableMemoryInfo : Vim25Api.DynamicData {
        
        /// <summary>
        /// A long, so sizes above the int range (2147483647) fit. It is always written, even as 0,
        /// because there is no hook for it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long memorySize { get; set; }
    }
    
    /// <summary>
    /// This data object type specifies the relocation of a virtual storage object to a different
    /// datastore.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRelocateVStorageObjectRequestType {
        
        /// <summary>
        /// Target reference. The arguments that follow are written after it in declared order under
        /// XmlSerializer.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="_this")]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Serialized as an &lt;id&gt; element and left out when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ID id { get; set; }
        
        /// <summary>
        /// The datastore argument. It is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference datastore { get; set; }
        
        /// <summary>
        /// Optional relocate spec. A null spec sends the request without a spec element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.VslmRelocateSpec spec { get; set; }
    }
    
    /// <summary>
    /// This event records when a host is removed from a datacenter.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRemovedEvent : Vim25Api.HostEvent {
    }
    
    /// <summary>
    /// This data object type removes vFlash cache from the resource.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRemoveVFlashResourceRequestType {
        
        /// <summary>
        /// The sole member, so the request body is just the _this reference.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="_this")]
        public Vim25Api.ManagedObjectReference _this { get; set; }
    }
    
    /// <summary>
    /// This data object type specifies renaming of a virtual storage object.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRenameVStorageObjectRequestType {
        
        /// <summary>
        /// Target reference. id, datastore and name follow it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="_this")]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Written as &lt;id&gt; and skipped when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ID id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference datastore { get; set; }
        
        /// <summary>
        /// The name string, omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
    }
    
    /// <summary>
    /// This data object type specifies the result of resigning snapshot LUNs on the host.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostResignatureRescanResult : Vim25Api.DynamicData {
        
        /// <summary>
        /// Each rescan result becomes a sibling &lt;rescan&gt; element with no wrapper. An empty or
        /// null array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostVmfsRescanResult[] rescan { get; set; }
        
        /// <summary>
        /// A single reference, not an array, so a result holds at most one reference beside the
        /// list of rescan results.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference result { get; set; }
    }
    
    /// <summary>
    /// This data object type retrieves the policy associated with the virtual storage objects in the
    /// infrastructure.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRetrieveVStorageInfrastructureObjectPolicyRequestType {
        
        /// <summary>
        /// Target reference, followed by a single datastore argument.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="_this")]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Omitted when null, which sends the request with only _this.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference datastore { get; set; }
    }
    
    /// <summary>
    /// This data object type represents retrieval of metadata information about entity whose virtual
    /// storage object is being retrieved.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRetrieveVStorageObjectMetadataRequestType {
        
        /// <summary>
        /// Target reference. The four arguments below are each optional in the XML, because null
        /// values are skipped.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="_this")]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Serialized as &lt;id&gt; and omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ID id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference datastore { get; set; }
        
        /// <summary>
        /// Same type as id. Leaving it null drops the snapshotId element entirely.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ID snapshotId { get; set; }
        
        /// <summary>
        /// An optional string, omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string prefix { get; set; }
    }
    
    /// <summary>
    /// This data object type represents retrieval of metadata key value information about entity whose
    /// virtual storage object is being retrieved.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRetrieveVStorageObjectMetadataValueRequestType {
        
        /// <summary>
        /// Target reference, followed by id, datastore, snapshotId and key.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="_this")]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ID id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference datastore { get; set; }
        
        /// <summary>
        /// Same type as id. It is written only when non-null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ID snapshotId { get; set; }
        
        /// <summary>
        /// key is an optional string, omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }
    }
    
    /// <summary>
    /// This data object type represents retrieval of vstorage object.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRetrieveVStorageObjectRequestType {
        
        /// <summary>
        /// Target reference. id and datastore follow it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="_this")]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ID id { get; set; }
        
        /// <summary>
        /// An optional datastore reference, omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference datastore { get; set; }
    }
    
    /// <summary>
    /// This data object type specifies virtual storage object state.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRetrieveVStorageObjectStateRequestType {
        
        /// <summary>
        /// Target reference. This class has the same shape as
        /// HostRetrieveVStorageObjectRequestType: _this, id and datastore.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="_this")]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ID id { get; set; }
        
        /// <summary>
        /// An optional datastore reference, omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference datastore { get; set; }
    }
    
    /// <summary>
    /// The runtime information about a Host instance.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRuntimeInfo : Vim25Api.DynamicData {
        
        /// <summary>
        /// connectionState and powerState have no ShouldSerialize hooks.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostSystemConnectionState connectionState { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostSystemPowerState powerState { get; set; }
        
        /// <summary>
        /// standbyMode is a free string, omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string standbyMode { get; set; }
        
        /// <summary>
        /// A plain bool with no hook, so false is always sent explicitly, and a missing element
        /// also reads as false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool inMaintenanceMode { get; set; }
        
        /// <summary>
        /// Nullable, unlike inMaintenanceMode, so unset is distinct from false and is dropped from
        /// the output by its hook.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> inQuarantineMode { get; set; }
        
        /// <summary>
        /// XmlSerializer writes a DateTime as an xs:dateTime value. When bootTime is null, its hook
        /// suppresses the element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<System.DateTime> bootTime { get; set; }
        
        /// <summary>
        /// healthSystemRuntime, dasHostState, vsanRuntimeInfo and vFlashResourceRuntimeInfo are
        /// nested objects, each omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HealthSystemRuntime healthSystemRuntime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ClusterDasFdmHostState dasHostState { get; set; }
        
        /// <summary>
        /// Flattened into repeated &lt;tpmPcrValues&gt; elements. Eight entries give eight sibling
        /// elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostTpmDigestInfo[] tpmPcrValues { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.VsanHostRuntimeInfo vsanRuntimeInfo { get; set; }
        
        /// <summary>
        /// Entry point to the nested network info: this holds HostRuntimeInfoNetworkRuntimeInfo,
        /// which in turn holds one HostRuntimeInfoNetStackInstanceRuntimeInfo per stack.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostRuntimeInfoNetworkRuntimeInfo networkRuntimeInfo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostVFlashManagerVFlashResourceRunTimeInfo vFlashResourceRuntimeInfo { get; set; }
        
        /// <summary>
        /// A nullable long, so it can be absent, while values beyond the int range still fit when
        /// present.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> hostMaxVirtualDiskCapacity { get; set; }
        
        /// <summary>
        /// cryptoState is a string and cryptoKeyId a nested object. This type does not require them
        /// to be set together.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string cryptoState { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.CryptoKeyId cryptoKeyId { get; set; }
        
        /// <summary>
        /// Each of the three hooks here matches one Nullable member: inQuarantineMode, bootTime and
        /// hostMaxVirtualDiskCapacity. Every other member is either a reference type, omitted when
        /// null, or the always-written inMaintenanceMode.
        /// </summary>
        public System.Boolean ShouldSerializeinQuarantineMode() {
            return inQuarantineMode.HasValue;
        }
        
        /// <summary>
        /// bootTime: when null, the hook returns false and no element is written, and reading XML
        /// without the element leaves it null.
        /// </summary>
        public System.Boolean ShouldSerializebootTime() {
            return bootTime.HasValue;
        }
        
        /// <summary>
        /// The same HasValue rule applied to the long capacity value.
        /// </summary>
        public System.Boolean ShouldSerializehostMaxVirtualDiskCapacity() {
            return hostMaxVirtualDiskCapacity.HasValue;
        }
    }
    
    /// <summary>
    /// No ShouldSerialize hooks are needed for the strings and array. The two nullable members each
    /// have one further down. Instances of this class appear as items of
    /// HostRuntimeInfoNetworkRuntimeInfo.netStackInstanceRuntimeInfo.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRuntimeInfoNetStackInstanceRuntimeInfo : Vim25Api.DynamicData {
        
        /// <summary>
        /// netStackInstanceKey and state are free strings, omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string netStackInstanceKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string state { get; set; }
        
        /// <summary>
        /// The explicit element name matches the property, so {"k1","k2"} becomes two
        /// &lt;vmknicKeys&gt; elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("vmknicKeys")]
        public string[] vmknicKeys { get; set; }
        
        /// <summary>
        /// Nullable, so an unset limit is left out, while 0 is still written as a value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> maxNumberOfConnections { get; set; }
        
        /// <summary>
        /// Three states: unset and omitted, true, or false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> currentIpV6Enabled { get; set; }
        
        /// <summary>
        /// Drops maxNumberOfConnections only while it is null.
        /// </summary>
        public System.Boolean ShouldSerializemaxNumberOfConnections() {
            return maxNumberOfConnections.HasValue;
        }
        
        /// <summary>
        /// Drops currentIpV6Enabled only while it is null.
        /// </summary>
        public System.Boolean ShouldSerializecurrentIpV6Enabled() {
            return currentIpV6Enabled.HasValue;
        }
    }
    
    /// <summary>
    /// The network runtime information representing the runtime information per network stack
    /// instance.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostRuntimeInfoNetworkRuntimeInfo : Vim25Api.DynamicData {
        
        /// <summary>
        /// One &lt;netStackInstanceRuntimeInfo&gt; element per array item, with no wrapper. A null
        /// array writes nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostRuntimeInfoNetStackInstanceRuntimeInfo[] netStackInstanceRuntimeInfo { get; set; }
        
        /// <summary>
        /// An optional nested object, omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostNetworkResourceRuntime networkResourceRuntime { get; set; }
    }
    
    /// <summary>
    /// This data object type specifies scheduling of reconciliation of virtual machine datastore
    /// inventory information on hosts attached to virtual machine.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.SerializableAttribute()]
    public class HostScheduleReconcileDatastoreInventoryRequestType {
        
        /// <summary>
        /// Target reference under the fixed _this name. This class has the same shape as
        /// HostReconcileDatastoreInventoryRequestType.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="_this")]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The only argument. When it is null, the request carries _this alone.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference datastore { get; set; }
    }
}
