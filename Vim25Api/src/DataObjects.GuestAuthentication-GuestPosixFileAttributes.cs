#pragma warning disable 1591

namespace Vim25Api {
    /// <summary>
    /// XmlInclude lists every subtype that may travel where a GuestAuthentication is declared.
    /// XmlSerializer then writes and reads the concrete type through xsi:type. If one is dropped, a
    /// message carrying that subtype fails to serialize or deserialize, and a new subtype must be
    /// added here too.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NamePasswordAuthentication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAMLTokenAuthentication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SSPIAuthentication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketedSessionAuthentication))]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestAuthentication : DynamicData {
        
        /// <summary>
        /// This is a plain bool with no ShouldSerialize method, so it is always written. An unset
        /// value goes out as false and cannot be told apart from an explicit false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool interactiveSession { get; set; }
    }

    /// <summary>
    /// This fault also returns data. serverChallenge and sessionID carry what the caller needs to
    /// continue the authentication exchange that raised this fault.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestAuthenticationChallenge : GuestOperationsFault {
        
        /// <summary>
        /// Declared as the GuestAuthentication base, so the concrete challenge type is read from
        /// xsi:type using the base's XmlInclude list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestAuthentication serverChallenge { get; set; }
        
        /// <summary>
        /// This is a non-nullable long, so sessionID is always written, and 0 also appears when
        /// nothing was set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long sessionID { get; set; }
    }

    /// <summary>
    /// A subject identified by name, as opposed to the any-subject type that is also listed on the
    /// base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestAuthNamedSubject : GuestAuthSubject {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name { get; set; }
    }

    /// <summary>
    /// Has no members of its own. It exists so subjects can be declared by this base type, and the
    /// two XmlInclude entries let either subtype be read in its place.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestAuthAnySubject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestAuthNamedSubject))]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestAuthSubject : DynamicData {
    }

    /// <summary>
    /// Carries no fields. Callers can only tell this fault apart by its type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestComponentsOutOfDate : GuestOperationsFault {
    }

    /// <summary>
    /// Describes one guest disk. capacity and freeSpace are optional and sent only when known.
    /// mappings link it to the virtual disk keys.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestDiskInfo : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diskPath { get; set; }
        
        /// <summary>
        /// A null value means "not reported". It is never sent as 0, because of
        /// ShouldSerializecapacity.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> capacity { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> freeSpace { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string filesystemType { get; set; }
        
        /// <summary>
        /// XmlElement on an array writes one repeated element per item with no wrapping element. A
        /// null array and an empty array both produce no elements, so a reader cannot tell them
        /// apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestInfoVirtualDiskMapping[] mappings { get; set; }
        
        /// <summary>
        /// XmlSerializer calls a public bool method named ShouldSerialize plus the exact property
        /// name before writing that property. When it returns false, the element is left out of the
        /// message. The name match is case-sensitive, so renaming capacity without renaming this
        /// method silently brings back an element for an unset value.
        /// </summary>
        public bool ShouldSerializecapacity() {
            return (this.capacity.HasValue != false);
        }
        
        /// <summary>
        /// Same pattern as for capacity. The element is omitted while freeSpace holds no value, so
        /// "unknown" is never sent as a number.
        /// </summary>
        public bool ShouldSerializefreeSpace() {
            return (this.freeSpace.HasValue != false);
        }
    }

    /// <summary>
    /// Base for the POSIX and Windows attribute sets. It must list both subtypes so a
    /// GuestFileInfo.attributes element with either xsi:type can be read back as the right class.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestPosixFileAttributes))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestWindowsFileAttributes))]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestFileAttributes : DynamicData {
        
        /// <summary>
        /// The DateTime Kind decides how the value is written as xs:dateTime. A Utc value gets a Z,
        /// a Local value gets the local offset, and an Unspecified value gets no zone. Set the Kind
        /// before assigning.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> modificationTime { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> accessTime { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string symlinkTarget { get; set; }
        
        /// <summary>
        /// Inherited by both subtypes, so the omit-when-null rule for modificationTime also holds
        /// for their XML.
        /// </summary>
        public bool ShouldSerializemodificationTime() {
            return (this.modificationTime.HasValue != false);
        }
        
        public bool ShouldSerializeaccessTime() {
            return (this.accessTime.HasValue != false);
        }
    }

    /// <summary>
    /// One entry of a guest file listing. attributes may hold either the POSIX or the Windows
    /// subtype.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestFileInfo : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string path { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string type { get; set; }
        
        /// <summary>
        /// This is a non-nullable long, so it is always present in the XML. A file whose size was
        /// never filled in reads as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long size { get; set; }
        
        /// <summary>
        /// Declared as the base class, so the actual attribute set is chosen by xsi:type when the
        /// XML is read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestFileAttributes attributes { get; set; }
    }

    /// <summary>
    /// XmlSerializer writes elements in declaration order. Reordering these properties changes the
    /// element sequence in outgoing messages. DataContractSerializer instead sorts members
    /// alphabetically, because no DataMember sets an Order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestInfo : DynamicData {
        
        /// <summary>
        /// Nullable so that a missing element deserializes to null rather than to the first enum
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<VirtualMachineToolsStatus> toolsStatus { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string toolsVersionStatus { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string toolsVersionStatus2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string toolsRunningStatus { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string toolsVersion { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string toolsInstallType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string guestId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string guestFamily { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string guestFullName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ipAddress { get; set; }
        
        /// <summary>
        /// The items are written as repeated net elements with no wrapper. null and an empty array
        /// give the same XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestNicInfo[] net { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestStackInfo[] ipStack { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestDiskInfo[] disk { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestScreenInfo screen { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string guestState { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string appHeartbeatStatus { get; set; }
        
        /// <summary>
        /// A null value means "not reported". The ShouldSerialize method below keeps a null from
        /// being sent as false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> guestKernelCrashed { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string appState { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> guestOperationsReady { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> interactiveGuestOperationsReady { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> guestStateChangeSupported { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestInfoNamespaceGenerationInfo[] generationInfo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hwVersion { get; set; }
        
        /// <summary>
        /// Omits toolsStatus when it is null. This method and the four below are picked up by
        /// XmlSerializer only. DataContractSerializer ignores them and writes every DataMember.
        /// </summary>
        public bool ShouldSerializetoolsStatus() {
            return (this.toolsStatus.HasValue != false);
        }
        
        public bool ShouldSerializeguestKernelCrashed() {
            return (this.guestKernelCrashed.HasValue != false);
        }
        
        public bool ShouldSerializeguestOperationsReady() {
            return (this.guestOperationsReady.HasValue != false);
        }
        
        public bool ShouldSerializeinteractiveGuestOperationsReady() {
            return (this.interactiveGuestOperationsReady.HasValue != false);
        }
        
        public bool ShouldSerializeguestStateChangeSupported() {
            return (this.guestStateChangeSupported.HasValue != false);
        }
    }

    /// <summary>
    /// Pairs a key with a generation number. Both members are always written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestInfoNamespaceGenerationInfo : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string key { get; set; }
        
        /// <summary>
        /// Always written, with 0 when unset, because the property is a plain int.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int generationNo { get; set; }
    }

    /// <summary>
    /// Holds only an int key, and it is always written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestInfoVirtualDiskMapping : DynamicData {
        
        /// <summary>
        /// Always written, with 0 when unset, because the property is a plain int.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int key { get; set; }
    }

    /// <summary>
    /// One page of a file listing. files may be null when the page is empty, and remaining is
    /// always present.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestListFileInfo : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestFileInfo[] files { get; set; }
        
        /// <summary>
        /// Always written, because int has no "unset" state here. 0 is both the default and a real
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int remaining { get; set; }
    }

    /// <summary>
    /// base64Cert is kept as text here. No decoding happens in this type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestMappedAliases : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string base64Cert { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string username { get; set; }
        
        /// <summary>
        /// Declared as the base GuestAuthSubject. The concrete subject is carried by xsi:type,
        /// which XmlSerializer can read only because the base lists its subtypes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestAuthSubject[] subjects { get; set; }
    }

    /// <summary>
    /// Carries no fields. The fault type alone is the signal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestMultipleMappings : GuestOperationsFault {
    }

    /// <summary>
    /// Several members are plain value types, so connected and deviceConfigId are sent even when
    /// unset. The config objects are left out when they are null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestNicInfo : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string network { get; set; }
        
        /// <summary>
        /// Each address is a separate ipAddress element. The order in the array is the order on the
        /// wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ipAddress { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string macAddress { get; set; }
        
        /// <summary>
        /// Always written, and it defaults to false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool connected { get; set; }
        
        /// <summary>
        /// Always written. Because it is a plain int, an unset object sends 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int deviceConfigId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NetDnsConfigInfo dnsConfig { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NetIpConfigInfo ipConfig { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NetBIOSConfigInfo netBIOSConfig { get; set; }
    }

    /// <summary>
    /// Each fault named here can arrive where a GuestOperationsFault is declared. XmlSerializer
    /// resolves it by xsi:type only if it is listed. Most of these subclasses add no members, so
    /// the type name is the only thing that tells one fault from another.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestAuthenticationChallenge))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestComponentsOutOfDate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestMultipleMappings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestOperationsUnavailable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestPermissionDenied))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestProcessNotFound))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestRegistryFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidGuestLogin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperationDisabledByGuest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperationNotSupportedByGuest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TooManyGuestLogons))]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestOperationsFault : VimFault {
    }

    /// <summary>
    /// Carries no fields. The fault type alone is the signal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestOperationsUnavailable : GuestOperationsFault {
    }

    /// <summary>
    /// XmlSerializer writes members in declaration order, so new members belong at the point the
    /// service schema expects them, not wherever is convenient.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestOsDescriptor : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string family { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fullName { get; set; }
        
        /// <summary>
        /// This group of plain int members (supportedMaxCPUs through recommendedDiskSizeMB) has no
        /// ShouldSerialize methods. Each one is always sent, with 0 when unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int supportedMaxCPUs { get; set; }
        
        /// <summary>
        /// The nullable int and bool members of this class are each matched by a ShouldSerialize
        /// method further down. A new optional member needs the same pair, or a null value is
        /// written as an element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> numSupportedPhysicalSockets { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> numSupportedCoresPerSocket { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int supportedMinMemMB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int supportedMaxMemMB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int recommendedMemMB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int recommendedColorDepth { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] supportedDiskControllerList { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string recommendedSCSIController { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string recommendedDiskController { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int supportedNumDisks { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int recommendedDiskSizeMB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string recommendedCdromController { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] supportedEthernetCard { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string recommendedEthernetCard { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> supportsSlaveDisk { get; set; }
        
        /// <summary>
        /// Written as repeated cpuFeatureMask elements. null and empty look the same on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostCpuIdInfo[] cpuFeatureMask { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> smcRequired { get; set; }
        
        /// <summary>
        /// This is a plain bool beside many nullable flags. It is always written and defaults to
        /// false, unlike the optional flags around it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool supportsWakeOnLan { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> supportsVMI { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> supportsMemoryHotAdd { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> supportsCpuHotAdd { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> supportsCpuHotRemove { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] supportedFirmware { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string recommendedFirmware { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] supportedUSBControllerList { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string recommendedUSBController { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> supports3D { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> recommended3D { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> smcRecommended { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ich7mRecommended { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> usbRecommended { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string supportLevel { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> supportedForCreate { get; set; }
        
        /// <summary>
        /// These are reference-typed options, so no ShouldSerialize method is needed. A null
        /// reference is simply not written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IntOption vRAMSizeInKB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> numSupportedFloppyDevices { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] wakeOnLanEthernetCard { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> supportsPvscsiControllerForBoot { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> diskUuidEnabled { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> supportsHotPlugPCI { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> supportsSecureBoot { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> defaultSecureBoot { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> persistentMemorySupported { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> supportedMinPersistentMemoryMB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> supportedMaxPersistentMemoryMB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> recommendedPersistentMemoryMB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> persistentMemoryHotAddSupported { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> persistentMemoryHotRemoveSupported { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> persistentMemoryColdGrowthSupported { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> persistentMemoryColdGrowthGranularityMB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> persistentMemoryHotGrowthSupported { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> persistentMemoryHotGrowthGranularityMB { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> numRecommendedPhysicalSockets { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> numRecommendedCoresPerSocket { get; set; }
        
        /// <summary>
        /// Like vRAMSizeInKB, a null BoolOption is left out without a helper method.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BoolOption vvtdSupported { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BoolOption vbsSupported { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BoolOption vsgxSupported { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> supportsTPM20 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> vwdtSupported { get; set; }
        
        /// <summary>
        /// From here to the end of the class, each method omits its property while the property is
        /// null. Keep the methods in step with the property names above.
        /// </summary>
        public bool ShouldSerializenumSupportedPhysicalSockets() {
            return (this.numSupportedPhysicalSockets.HasValue != false);
        }
        
        public bool ShouldSerializenumSupportedCoresPerSocket() {
            return (this.numSupportedCoresPerSocket.HasValue != false);
        }
        
        public bool ShouldSerializesupportsSlaveDisk() {
            return (this.supportsSlaveDisk.HasValue != false);
        }
        
        public bool ShouldSerializesmcRequired() {
            return (this.smcRequired.HasValue != false);
        }
        
        public bool ShouldSerializesupportsVMI() {
            return (this.supportsVMI.HasValue != false);
        }
        
        public bool ShouldSerializesupportsMemoryHotAdd() {
            return (this.supportsMemoryHotAdd.HasValue != false);
        }
        
        public bool ShouldSerializesupportsCpuHotAdd() {
            return (this.supportsCpuHotAdd.HasValue != false);
        }
        
        public bool ShouldSerializesupportsCpuHotRemove() {
            return (this.supportsCpuHotRemove.HasValue != false);
        }
        
        public bool ShouldSerializesupports3D() {
            return (this.supports3D.HasValue != false);
        }
        
        public bool ShouldSerializerecommended3D() {
            return (this.recommended3D.HasValue != false);
        }
        
        public bool ShouldSerializesmcRecommended() {
            return (this.smcRecommended.HasValue != false);
        }
        
        public bool ShouldSerializeich7mRecommended() {
            return (this.ich7mRecommended.HasValue != false);
        }
        
        public bool ShouldSerializeusbRecommended() {
            return (this.usbRecommended.HasValue != false);
        }
        
        public bool ShouldSerializesupportedForCreate() {
            return (this.supportedForCreate.HasValue != false);
        }
        
        public bool ShouldSerializenumSupportedFloppyDevices() {
            return (this.numSupportedFloppyDevices.HasValue != false);
        }
        
        public bool ShouldSerializesupportsPvscsiControllerForBoot() {
            return (this.supportsPvscsiControllerForBoot.HasValue != false);
        }
        
        public bool ShouldSerializediskUuidEnabled() {
            return (this.diskUuidEnabled.HasValue != false);
        }
        
        public bool ShouldSerializesupportsHotPlugPCI() {
            return (this.supportsHotPlugPCI.HasValue != false);
        }
        
        public bool ShouldSerializesupportsSecureBoot() {
            return (this.supportsSecureBoot.HasValue != false);
        }
        
        public bool ShouldSerializedefaultSecureBoot() {
            return (this.defaultSecureBoot.HasValue != false);
        }
        
        public bool ShouldSerializepersistentMemorySupported() {
            return (this.persistentMemorySupported.HasValue != false);
        }
        
        public bool ShouldSerializesupportedMinPersistentMemoryMB() {
            return (this.supportedMinPersistentMemoryMB.HasValue != false);
        }
        
        public bool ShouldSerializesupportedMaxPersistentMemoryMB() {
            return (this.supportedMaxPersistentMemoryMB.HasValue != false);
        }
        
        public bool ShouldSerializerecommendedPersistentMemoryMB() {
            return (this.recommendedPersistentMemoryMB.HasValue != false);
        }
        
        public bool ShouldSerializepersistentMemoryHotAddSupported() {
            return (this.persistentMemoryHotAddSupported.HasValue != false);
        }
        
        public bool ShouldSerializepersistentMemoryHotRemoveSupported() {
            return (this.persistentMemoryHotRemoveSupported.HasValue != false);
        }
        
        public bool ShouldSerializepersistentMemoryColdGrowthSupported() {
            return (this.persistentMemoryColdGrowthSupported.HasValue != false);
        }
        
        public bool ShouldSerializepersistentMemoryColdGrowthGranularityMB() {
            return (this.persistentMemoryColdGrowthGranularityMB.HasValue != false);
        }
        
        public bool ShouldSerializepersistentMemoryHotGrowthSupported() {
            return (this.persistentMemoryHotGrowthSupported.HasValue != false);
        }
        
        public bool ShouldSerializepersistentMemoryHotGrowthGranularityMB() {
            return (this.persistentMemoryHotGrowthGranularityMB.HasValue != false);
        }
        
        public bool ShouldSerializenumRecommendedPhysicalSockets() {
            return (this.numRecommendedPhysicalSockets.HasValue != false);
        }
        
        public bool ShouldSerializenumRecommendedCoresPerSocket() {
            return (this.numRecommendedCoresPerSocket.HasValue != false);
        }
        
        public bool ShouldSerializesupportsTPM20() {
            return (this.supportsTPM20.HasValue != false);
        }
        
        public bool ShouldSerializevwdtSupported() {
            return (this.vwdtSupported.HasValue != false);
        }
    }

    /// <summary>
    /// Carries no fields. The fault type alone is the signal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestPermissionDenied : GuestOperationsFault {
    }

    /// <summary>
    /// Adds owner, group and permission fields. The time and symlink fields, together with their
    /// omit-when-null rules, come from GuestFileAttributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class GuestPosixFileAttributes : GuestFileAttributes {
        
        /// <summary>
        /// Nullable so that an absent owner stays null instead of reading as id 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ownerId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> groupId { get; set; }
        
        /// <summary>
        /// Held as a long. The value passes through unchanged, with no interpretation in this type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> permissions { get; set; }
        
        /// <summary>
        /// This method and the next two drop their elements while the value is null, matching the
        /// base class pattern.
        /// </summary>
        public bool ShouldSerializeownerId() {
            return (this.ownerId.HasValue != false);
        }
        
        public bool ShouldSerializegroupId() {
            return (this.groupId.HasValue != false);
        }
        
        public bool ShouldSerializepermissions() {
            return (this.permissions.HasValue != false);
        }
    }
}

#pragma warning restore 1591
