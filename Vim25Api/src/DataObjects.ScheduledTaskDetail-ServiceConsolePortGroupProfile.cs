namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ScheduledTaskDetail : TypeDescription
    {
        /// <summary>
        /// DataMember with no Order means DataContractSerializer places the base class members
        /// first, then sorts these members alphabetically. Field order in this file does not set
        /// order on the wire for that serializer.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string frequency { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ScheduledTaskEmailCompletedEvent : ScheduledTaskEvent
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string to { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ScheduledTaskEmailFailedEvent : ScheduledTaskEvent
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string to { get; set; }

        /// <summary>
        /// The failure detail rides alongside the recipient string, so a handler can read both the
        /// target and the reason.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault reason { get; set; }
    }

    /// <summary>
    /// Each XmlInclude lets XmlSerializer accept and emit these subclasses where a
    /// ScheduledTaskEvent is declared, using an xsi:type marker. A new subclass that is not listed
    /// here fails to serialize through a base-typed member.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlInclude(typeof(ScheduledTaskCreatedEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(ScheduledTaskStartedEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(ScheduledTaskRemovedEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(ScheduledTaskReconfiguredEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(ScheduledTaskCompletedEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(ScheduledTaskFailedEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(ScheduledTaskEmailCompletedEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(ScheduledTaskEmailFailedEvent))]
    public class ScheduledTaskEvent : Event
    {
        /// <summary>
        /// This carries the scheduled task argument for every event subtype included above. The
        /// subclasses add only their own extra fields.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ScheduledTaskEventArgument scheduledTask { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedEntityEventArgument entity { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ScheduledTaskEventArgument : EntityEventArgument
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference scheduledTask { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ScheduledTaskFailedEvent : ScheduledTaskEvent
    {
        /// <summary>
        /// reason is a reference type, so a null is not emitted by XmlSerializer as an element. It
        /// is null when the service sends no fault detail.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault reason { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ScheduledTaskReconfiguredEvent : ScheduledTaskEvent
    {
        /// <summary>
        /// configChanges is present only on the reconfigured event and is not on the base event
        /// type.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ChangesInfoEventArgument configChanges { get; set; }
    }

    /// <summary>
    /// This class has no fields; it is distinguished from its siblings only by its xsi:type name.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ScheduledTaskRemovedEvent : ScheduledTaskEvent
    {
    }

    /// <summary>
    /// ScheduledTaskInfo is listed so that a value of that type can travel in a member declared as
    /// ScheduledTaskSpec.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlInclude(typeof(ScheduledTaskInfo))]
    public class ScheduledTaskSpec : DynamicData
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }

        /// <summary>
        /// enabled is a plain bool, so it is always serialized. An unset spec sends false, which
        /// disables the task.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool enabled { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public TaskScheduler scheduler { get; set; }

        /// <summary>
        /// The type is written as Vim25Api.Action so that it does not resolve to System.Action, the
        /// delegate type, inside this namespace.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.Action action { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string notification { get; set; }
    }

    /// <summary>
    /// The class is empty on purpose: the event type itself conveys the start, and the shared
    /// fields come from ScheduledTaskEvent.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ScheduledTaskStartedEvent : ScheduledTaskEvent
    {
    }

    /// <summary>
    /// HostScsiDisk must be listed here for XmlSerializer to handle it where a ScsiLun is expected.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlInclude(typeof(HostScsiDisk))]
    public class ScsiLun : HostDevice
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid { get; set; }

        /// <summary>
        /// With XmlElement on an array, each descriptor is written as a repeated element directly
        /// under the LUN, with no enclosing list element.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ScsiLunDescriptor[] descriptor { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string canonicalName { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string displayName { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string lunType { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vendor { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string model { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string revision { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> scsiLevel { get; set; }
        /// <summary>
        /// XmlSerializer looks for a public method named ShouldSerialize plus the property name and
        /// omits the scsiLevel element when it returns false. A null value therefore sends no
        /// element at all, rather than an empty or nil one the service would have to parse.
        /// </summary>
        public bool ShouldSerializescsiLevel() {
            return this.scsiLevel != null;
        }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string serialNumber { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ScsiLunDurableName durableName { get; set; }

        /// <summary>
        /// Alternate names repeat as sibling elements. Order is kept as given in the array.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ScsiLunDurableName[] alternateName { get; set; }

        /// <summary>
        /// The bytes are signed, holding -128 to 127, so raw byte values above 127 show up as
        /// negatives. Each entry becomes a separate element.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public sbyte[] standardInquiry { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> queueDepth { get; set; }
        /// <summary>
        /// This follows the same ShouldSerialize pattern as scsiLevel: when queueDepth is null it
        /// is left out of the XML, and when it is 0 it is still written, because only null is
        /// tested.
        /// </summary>
        public bool ShouldSerializequeueDepth() {
            return this.queueDepth != null;
        }

        /// <summary>
        /// Each state string is emitted as its own element. A null array and an empty array both
        /// produce no output.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] operationalState { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ScsiLunCapabilities capabilities { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vStorageSupport { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> protocolEndpoint { get; set; }
        /// <summary>
        /// A null protocolEndpoint drops the element, while false is still sent as an explicit
        /// value. Changing the test to a truth check would hide false from the service.
        /// </summary>
        public bool ShouldSerializeprotocolEndpoint() {
            return this.protocolEndpoint != null;
        }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> perenniallyReserved { get; set; }
        /// <summary>
        /// This keeps three states on the wire: absent when null, and present as true or as false.
        /// </summary>
        public bool ShouldSerializeperenniallyReserved() {
            return this.perenniallyReserved != null;
        }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> clusteredVmdkSupported { get; set; }
        /// <summary>
        /// This applies the same rule to clusteredVmdkSupported: the element is emitted only when
        /// the value is non-null.
        /// </summary>
        public bool ShouldSerializeclusteredVmdkSupported() {
            return this.clusteredVmdkSupported != null;
        }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ScsiLunCapabilities : DynamicData
    {
        /// <summary>
        /// A plain bool is always written, so a default-constructed object reports false.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool updateDisplayNameSupported { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ScsiLunDescriptor : DynamicData
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string quality { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string id { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ScsiLunDurableName : DynamicData
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string @namespace { get; set; }

        /// <summary>
        /// namespaceId is a signed byte, so it is always written, and a default instance sends 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public sbyte namespaceId { get; set; }

        /// <summary>
        /// XmlElement on an array writes each byte as its own repeated element with no wrapper. An
        /// empty or null array produces no elements.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public sbyte[] data { get; set; }
    }

    /// <summary>
    /// This class declares no members, so only the base DynamicData content is exchanged.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class SDDCBase : DynamicData
    {
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class SecondaryVmAlreadyDisabled : VmFaultToleranceIssue
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceUuid { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class SecondaryVmAlreadyEnabled : VmFaultToleranceIssue
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceUuid { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class SecondaryVmAlreadyRegistered : VmFaultToleranceIssue
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceUuid { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class SecondaryVmNotRegistered : VmFaultToleranceIssue
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceUuid { get; set; }
    }

    /// <summary>
    /// These three fault types are registered so they can be read back through members typed as
    /// SecurityError or as its bases.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlInclude(typeof(NoPermission))]
    [System.Xml.Serialization.XmlInclude(typeof(RestrictedVersion))]
    [System.Xml.Serialization.XmlInclude(typeof(SolutionUserRequired))]
    public class SecurityError : RuntimeFault
    {
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class SecurityProfile : ApplyProfile
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PermissionProfile[] permission { get; set; }
    }

    /// <summary>
    /// SelectionSet carries no fields of its own. Only the included subtypes listed here can be
    /// carried as a SelectionSet in XML.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlInclude(typeof(DVPortgroupSelection))]
    [System.Xml.Serialization.XmlInclude(typeof(DVSSelection))]
    public class SelectionSet : DynamicData
    {
    }

    /// <summary>
    /// Including TraversalSpec lets a SelectionSpec slot hold one. Without this include,
    /// XmlSerializer rejects a TraversalSpec instance at run time.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlInclude(typeof(TraversalSpec))]
    public class SelectionSpec : DynamicData
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class SendEmailAction : Vim25Api.Action
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string toList { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ccList { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string subject { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string body { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class SendSNMPAction : Vim25Api.Action
    {
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ServerLicenseExpiredEvent : LicenseEvent
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string product { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ServerStartedSessionEvent : SessionEvent
    {
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ServiceConsolePortGroupProfile : PortGroupProfile
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IpAddressProfile ipConfig { get; set; }
    }

}
