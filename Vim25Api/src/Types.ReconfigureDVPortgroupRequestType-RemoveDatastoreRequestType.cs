/*
 * Declares serializable classes in the urn:vim25 XML namespace that hold message payloads, an
 * event, a fault, a scheduler and a relation record, with no logic beyond auto-properties and two
 * ShouldSerialize methods. Each class whose name ends in RequestType declares a
 * ManagedObjectReference named _this first, then the arguments for that message, so a caller fills
 * the properties and hands the object to XmlSerializer or DataContractSerializer. XmlSerializer
 * writes one element per public property, named after the property, so renaming or reordering
 * members changes the output. Nullable members with a ShouldSerialize method are left out when
 * unset, while plain value-type members are always written. The remaining classes extend VimFault,
 * DvsEvent, TaskScheduler, DynamicData, DeviceNotSupported or HostEvent, and some add no members
 * of their own.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReconfigureDVPortgroupRequestType {
        
        /// <summary>
        /// No TypeName is given to XmlTypeAttribute, so the XML type name is the class name itself,
        /// and an XmlElementAttribute with no name uses the property name, so this element is
        /// literally named _this.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }

        /// <summary>
        /// spec is a reference type, so when it is null XmlSerializer omits the element instead of
        /// writing an empty one, while DataContractSerializer writes it with a nil marker.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVPortgroupConfigSpec spec { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReconfigureDVPortRequestType {
        
        /// <summary>
        /// XmlSerializer writes _this before port because it follows declaration order.
        /// DataContractSerializer, given no Order values, sorts members by name instead, and _this
        /// lands first only because an underscore sorts ahead of lowercase letters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The array carries a plain XmlElement attribute, so each entry becomes its own sibling
        /// port element with no wrapping element. For example, three specs give three consecutive
        /// port elements. A null array and an empty array both produce no port elements, so the
        /// receiving side cannot tell them apart.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVPortConfigSpec[] port { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReconfigureDvsRequestType {
        
        /// <summary>
        /// Same layout as ReconfigureDVPortgroupRequestType: a reference and one spec object. Only
        /// the spec type and the XML type name differ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// spec is written as its declared type DVSConfigSpec. A subclass instance is written with
        /// an xsi:type attribute only if XmlSerializer knows that subclass through XmlInclude or
        /// extra types. Otherwise serialization throws InvalidOperationException.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVSConfigSpec spec { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReconfigureHostForDASRequestType {
        
        /// <summary>
        /// This type carries only the reference, so its serialized body holds a single _this
        /// element and no other argument can travel through it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReconfigureScheduledTaskRequestType {
        
        /// <summary>
        /// The reference and the spec are independent properties with no check between them, so
        /// either can be left null. A null one is then simply omitted from the XML output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// ScheduledTaskSpec is held by reference, not copied. If one spec object is assigned to
        /// two requests, a later change to it shows up in both serialized messages.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ScheduledTaskSpec spec { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReconfigureServiceConsoleReservationRequestType {
        
        /// <summary>
        /// Only two members, with the usual _this first. The point to watch in this class is the
        /// value type that follows.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// cfgBytes is a non-nullable long with no ShouldSerialize method, so it is always written,
        /// and an unset value goes out as 0 rather than being omitted. Nothing here limits the
        /// range, so negative values and the full 64-bit span pass through unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long cfgBytes { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReconfigureSnmpAgentRequestType {
        
        /// <summary>
        /// A null _this is dropped from the XML output like any other reference member. No check
        /// here requires it to be set before serializing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// HostSnmpConfigSpec is written as its declared type. The same rule about unregistered
        /// subclasses throwing during XmlSerializer output applies here as for the other spec
        /// members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostSnmpConfigSpec spec { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReconfigureVirtualMachineReservationRequestType {
        
        /// <summary>
        /// Same two-member pattern as the other reconfigure payloads. Only the spec type differs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// A null spec is omitted from the XML output rather than sent as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineMemoryReservationSpec spec { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReconfigVMRequestType {
        
        /// <summary>
        /// The XML type name is taken from the class name ReconfigVMRequestType exactly as spelled,
        /// abbreviation included, so renaming the class changes the wire type name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// VirtualMachineConfigSpec is held by reference. Changes made to it after assignment are
        /// reflected in whatever is serialized later.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineConfigSpec spec { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReconnectHostRequestType {
        
        /// <summary>
        /// This class carries two separate spec objects after the reference. Each can be set or
        /// left null independently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// A null cnxSpec is omitted from the output, and the same holds for reconnectSpec below.
        /// So a message can carry either one, both or neither.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostConnectSpec cnxSpec { get; set; }
        
        /// <summary>
        /// XmlSerializer writes reconnectSpec after cnxSpec because it follows declaration order,
        /// so moving these properties changes element order for that serializer.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostSystemReconnectSpec reconnectSpec { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RecordReplayDisabled : VimFault {
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RecoveryEvent : DvsEvent {
        
        /// <summary>
        /// XmlSerializer writes the members inherited from DvsEvent before these four strings, so
        /// the derived fields always follow the base fields in the element sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostName { get; set; }
        
        /// <summary>
        /// portKey is held as a string, not a number, so keys are passed through exactly as given,
        /// with no parsing or range check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
        
        /// <summary>
        /// Like the other strings here, dvsUuid is omitted when null and written as-is otherwise.
        /// No format is checked.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dvsUuid { get; set; }
        
        /// <summary>
        /// vnic is the last element written for this event. A null value leaves it out of the
        /// output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vnic { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RectifyDvsHostRequestType {
        
        /// <summary>
        /// Same layout as RectifyDvsOnHostRequestType: a reference plus an array of host
        /// references. Only the XML type name distinguishes the two.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Each array entry becomes a separate hosts element. A null array and an empty array both
        /// emit nothing, and entry order is kept in the output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] hosts { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RectifyDvsOnHostRequestType {
        
        /// <summary>
        /// The member layout is identical to RectifyDvsHostRequestType. Choosing between the two
        /// classes only changes the XML type name that is written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// hosts keeps caller order, and entries are written one element each with no wrapper.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] hosts { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HourlyTaskScheduler))]
    public partial class RecurrentTaskScheduler : TaskScheduler {
        
        /// <summary>
        /// The XmlInclude on this class lets XmlSerializer accept an HourlyTaskScheduler wherever
        /// RecurrentTaskScheduler is declared and write it with xsi:type. Without it, serializing
        /// such an instance through a base-typed member throws. interval is a plain int, so it is
        /// always written, defaulting to 0 when unset, and negative values are not rejected here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int interval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshDatastoreRequestType {
        
        /// <summary>
        /// This type carries only the reference. Its body is a single _this element, or empty if
        /// that reference is null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshDatastoreStorageInfoRequestType {
        
        /// <summary>
        /// Only the reference is carried, as in the neighbouring single-member request types.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshDateTimeSystemRequestType {
        
        /// <summary>
        /// A single-reference payload. The class name alone distinguishes its serialized form from
        /// the others.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshDVPortStateRequestType {
        
        /// <summary>
        /// Besides the reference, this type carries a list of string keys.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Each key becomes its own portKeys element, in array order. A null array and an empty
        /// array both produce no portKeys elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] portKeys { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshFirewallRequestType {
        
        /// <summary>
        /// Only the reference is carried.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshGraphicsManagerRequestType {
        
        /// <summary>
        /// Only the reference is carried. The XML type name comes from the class name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshHealthStatusSystemRequestType {
        
        /// <summary>
        /// Only the reference is carried.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshNetworkSystemRequestType {
        
        /// <summary>
        /// Only the reference is carried.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshRecommendationRequestType {
        
        /// <summary>
        /// Only the reference is carried.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshRequestType {
        
        /// <summary>
        /// The shortest class name in the file also becomes its XML type name, RefreshRequestType,
        /// unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshRuntimeRequestType {
        
        /// <summary>
        /// Only the reference is carried.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshServicesRequestType {
        
        /// <summary>
        /// Only the reference is carried.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshStorageDrsRecommendationRequestType {
        
        /// <summary>
        /// Same two members as RefreshStorageDrsRecommendationsForPodRequestType. Only the class
        /// name and therefore the XML type name differ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// pod is a second ManagedObjectReference. A null value is omitted from the output rather
        /// than sent empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference pod { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshStorageDrsRecommendationsForPodRequestType {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Same as the pod member in RefreshStorageDrsRecommendationRequestType. A null value is
        /// omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference pod { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshStorageInfoRequestType {
        
        /// <summary>
        /// Only the reference is carried.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RefreshStorageSystemRequestType {
        
        /// <summary>
        /// Only the reference is carried.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RegisterChildVMRequestType {
        
        /// <summary>
        /// Three arguments follow the reference here: two strings and a host reference.
        /// XmlSerializer writes them in declaration order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// path is sent as given. Nothing here checks its format or whether it is empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string path { get; set; }
        
        /// <summary>
        /// A null name is dropped from the output rather than written as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        /// <summary>
        /// host is optional as far as this class is concerned. A null reference leaves the element
        /// out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RegisterDiskRequestType {
        
        /// <summary>
        /// The layout is the same as the first three members of RegisterChildVMRequestType, without
        /// host.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// path is written verbatim. Any format rules are left to whoever reads the message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string path { get; set; }
        
        /// <summary>
        /// When name is null, the element is omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RegisterExtensionRequestType {
        
        /// <summary>
        /// The reference is followed by a single Extension object.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Extension is held by reference, so later changes to the same object change what this
        /// request serializes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Extension extension { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RegisterHealthUpdateProviderRequestType {
        
        /// <summary>
        /// A name string and an array follow the reference.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// When name is null, the element is omitted, and the array below is still written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        /// <summary>
        /// Each HealthUpdateInfo entry becomes a separate healthUpdateInfo element, in array order.
        /// A null array and an empty array emit nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HealthUpdateInfo[] healthUpdateInfo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RegisterKmipServerRequestType {
        
        /// <summary>
        /// The reference is followed by one server spec.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// server is written as its declared type KmipServerSpec. A null value omits the element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KmipServerSpec server { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RegisterKmsClusterRequestType {
        
        /// <summary>
        /// The reference is followed by an identifier object and a free-text string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// clusterId is a KeyProviderId object held by reference. A null value leaves the element
        /// out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyProviderId clusterId { get; set; }
        
        /// <summary>
        /// managementType is a plain string. No set of allowed values is enforced here, so any
        /// text, or none, is passed through.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string managementType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RegisterVMRequestType {
        
        /// <summary>
        /// This class has the most arguments in the file: two strings, a bool and two optional
        /// references, written in declaration order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// path is written exactly as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string path { get; set; }
        
        /// <summary>
        /// A null name is omitted from the output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        /// <summary>
        /// asTemplate is a non-nullable bool with no ShouldSerialize method. It is always written
        /// and defaults to false, so a caller cannot leave it out of the message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool asTemplate { get; set; }
        
        /// <summary>
        /// pool may be left null, and the element is then omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference pool { get; set; }
        
        /// <summary>
        /// host is the last element and, like pool, is dropped when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class Relation : DynamicData {
        
        /// <summary>
        /// Relation extends DynamicData and has no _this. Its three strings are written after any
        /// members inherited from the base type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string constraint { get; set; }
        
        /// <summary>
        /// A null name is omitted from the output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        /// <summary>
        /// version is held as free text. No format is parsed or checked.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReleaseCredentialsInGuestRequestType {
        
        /// <summary>
        /// Two object-valued arguments follow the reference.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// vm is a second ManagedObjectReference, separate from _this. Both are serialized
        /// independently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm { get; set; }
        
        /// <summary>
        /// auth is declared as GuestAuthentication. A subclass instance serializes only if
        /// XmlSerializer knows that subclass, for example through XmlInclude on the base; otherwise
        /// output throws.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public GuestAuthentication auth { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReleaseIpAllocationRequestType {
        
        /// <summary>
        /// The reference is followed by a datacenter reference, an integer id and a string id.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// A null dc is omitted from the output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference dc { get; set; }
        
        /// <summary>
        /// poolId is a plain int, so it is always written, and an unset value goes out as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int poolId { get; set; }
        
        /// <summary>
        /// allocationId is a string and is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string allocationId { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReleaseManagedSnapshotRequestType {
        
        /// <summary>
        /// A disk string and a datacenter reference follow.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// vdisk is written as given, and a null value leaves the element out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vdisk { get; set; }
        
        /// <summary>
        /// A null datacenter reference is omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datacenter { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ReloadRequestType {
        
        /// <summary>
        /// Only the reference is carried.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class reloadVirtualMachineFromPathRequestType {
        
        /// <summary>
        /// The class name starts with a lowercase letter, and XmlTypeAttribute takes the type name
        /// from it unchanged, so the XML type name keeps that spelling.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// A null configurationPath is omitted. A set value is written verbatim.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string configurationPath { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RelocateVMRequestType {
        
        /// <summary>
        /// This is the first class in the file with an optional value-type member controlled by a
        /// ShouldSerialize method.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// spec is held by reference. A null value is omitted from the output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineRelocateSpec spec { get; set; }
        
        /// <summary>
        /// priority is a nullable enum. When it has a value, XmlSerializer writes the enum member's
        /// name as text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineMovePriority? priority { get; set; }
        
        /// <summary>
        /// XmlSerializer links this method to priority purely through its name, ShouldSerialize
        /// followed by the exact property name, case included. Renaming either side silently breaks
        /// the link.
        /// </summary>
        public bool ShouldSerializepriority() {
            // HasValue is false only when priority is null. So the element is left out until a
            // value is assigned, and DataContractSerializer does not consult this method.
            return this.priority.HasValue;
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RelocateVStorageObjectRequestType {
        
        /// <summary>
        /// Besides the reference, this class carries three more members in declaration order: id,
        /// datastore and spec.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID id { get; set; }
        
        /// <summary>
        /// datastore is a single reference. A null value is omitted from the output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastore { get; set; }
        
        /// <summary>
        /// VslmRelocateSpec is held by reference, so later changes to the object affect what is
        /// written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VslmRelocateSpec spec { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RemoteDeviceNotSupported : DeviceNotSupported {
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RemoteTSMEnabledEvent : HostEvent {
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RemoveAlarmRequestType {
        
        /// <summary>
        /// Only the reference is carried.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RemoveAllSnapshotsRequestType {
        
        /// <summary>
        /// The reference is followed by an optional flag handled like priority in
        /// RelocateVMRequestType.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// consolidate is a nullable bool, so it has three states: null, true and false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? consolidate { get; set; }
        
        /// <summary>
        /// As with ShouldSerializepriority, XmlSerializer finds this method by its exact name, and
        /// DataContractSerializer ignores it.
        /// </summary>
        public bool ShouldSerializeconsolidate() {
            // For example, null leaves the consolidate element out entirely, while false writes it
            // with the value false, so false and unset stay distinguishable.
            return this.consolidate.HasValue;
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RemoveAssignedLicenseRequestType {
        
        /// <summary>
        /// The reference is followed by one string id.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// entityId is a string, not a reference, and a null value is omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string entityId { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RemoveAuthorizationRoleRequestType {
        
        /// <summary>
        /// An int and a bool follow the reference. Both are value types with no ShouldSerialize
        /// method, so both are always written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// An unset roleId goes out as 0, not omitted. No range check is made here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int roleId { get; set; }
        
        /// <summary>
        /// failIfUsed defaults to false and is always present in the output, so a caller who never
        /// sets it still sends false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool failIfUsed { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RemoveCustomFieldDefRequestType {
        
        /// <summary>
        /// An integer key follows the reference.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// key is a plain int, always written, and it is 0 when never assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int key { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RemoveDatastoreExRequestType {
        
        /// <summary>
        /// This class takes an array of datastore references, while RemoveDatastoreRequestType
        /// below takes a single one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Each entry becomes its own datastore element, in array order. A null array and an empty
        /// array emit none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] datastore { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RemoveDatastoreRequestType {
        
        /// <summary>
        /// Same element name as the array member in RemoveDatastoreExRequestType, but here exactly
        /// one reference is allowed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// A single reference, omitted when null. To send several, use the array form in
        /// RemoveDatastoreExRequestType.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastore { get; set; }
    }
}
