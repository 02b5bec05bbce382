namespace Vim25Api {
    /**
     * @since 6.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineSriovNetworkDevicePoolInfo))]
    public class VirtualMachineSriovDevicePoolInfo : DynamicData {
        
        /// <summary>
        /// This is the only field the base pool type carries. Network-specific pools add switchKey
        /// and switchUuid in the derived class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string key {
            get;
            set;
        }
    }
    
    /**
     * @since 6.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineSriovInfo : VirtualMachinePciPassthroughInfo {
        
        /// <summary>
        /// As a non-nullable bool, virtualFunction is always written, and false is sent whenever it
        /// was never assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public bool virtualFunction {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string pnic {
            get;
            set;
        }
        
        /// <summary>
        /// The declared type is the base pool class. A VirtualMachineSriovNetworkDevicePoolInfo can
        /// still be assigned here because the base type lists it with XmlInclude. XmlSerializer
        /// then writes an xsi:type attribute so the subclass fields survive the round trip.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public VirtualMachineSriovDevicePoolInfo devicePool {
            get;
            set;
        }
    }
    
    /**
     * Sriov device pool info specific to a network.
     * @since 6.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineSriovNetworkDevicePoolInfo : VirtualMachineSriovDevicePoolInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string switchKey {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string switchUuid {
            get;
            set;
        }
    }
    
    /**
     * Info about usage of storage resources by a virtual machine (VM). 
     * @since 6.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineStorageInfo : DynamicData {
        
        /// <summary>
        /// A null array writes no perDatastoreUsage elements. An empty array also writes none, so
        /// the two cannot be told apart after a round trip.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public VirtualMachineUsageOnDatastore[] perDatastoreUsage {
            get;
            set;
        }
        
        /// <summary>
        /// DateTime is a value type, so timestamp is always serialized. An instance built without
        /// setting it sends DateTime.MinValue rather than leaving the element out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.DateTime timestamp {
            get;
            set;
        }
    }
    
    /**
     * The VirtualMachineStorageSummary data object defines virtual machine 
     * information that can be derived simply by inspecting a VirtualMachine
     * managed object.  This is similar to the
     * VirtualMachineQuickStats data object, which
     * contains live-updating information that must be retrieved asynchronously.
     * 
     * @see VirtualMachine
     * @see VirtualMachineQuickStats
     * @since 6.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineStorageSummary : DynamicData {
        
        /**
         * Amount of storage actually committed for this VM in bytes
         * across all datastores.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public long committed {
            // The three long byte counts are never nullable, so each is always written, and 0 is
            // sent when a value was not set. Example: a VM with 10 GiB committed sends
            // 10737418240.
            get;
            set;
        }
        
        /**
         * Space potentially used by the VM in bytes that is not backed on
         * persistent media.  This includes, e.g. delta disk growth and the
         * difference between the datastore allocation of the configuration files
         * (eg .vmx, .vmdk) and the estimated space occupied by those files on the
         * datastore.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public long uncommitted {
            get;
            set;
        }
        
        /**
         * Space attributed solely to this VM in bytes across all datastores.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public long unshared {
            get;
            set;
        }
        
        /**
         * Last time the storage usage information was updated.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.DateTime timestamp {
            // This field is always emitted, like VirtualMachineStorageInfo.timestamp, and an unset
            // value is sent as DateTime.MinValue.
            get;
            set;
        }
    }
    
    /**
     * Basic information about a Virtual machine, that can be initialized
     * without additional inspection.  This is also a convenient subset
     * of commonly accessed information for this type.
     * 
     * @see VirtualMachine
     * @since 2.5
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineSummary : DynamicData {
        
        /**
         * Reference to this virtual machine.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public ManagedObjectReference vm {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public VirtualMachineRuntimeInfo runtime {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public VirtualMachineGuestSummary guest {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public VirtualMachineConfigSummary config {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public VirtualMachineStorageSummary storage {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public VirtualMachineQuickStats quickStats {
            get;
            set;
        }
        
        /// <summary>
        /// Being an enum, overallStatus is always written, and an unassigned value serializes as
        /// the enum's first member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public ManagedEntityStatus overallStatus {
            get;
            set;
        }
        
        /**
         * @since 2.5 Update 1
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public CustomFieldValue[] customValue {
            // With XmlElement on an array, each entry becomes a repeated customValue element with
            // no wrapper element. A null array produces nothing.
            get;
            set;
        }
    }
    
    /**
     * Basic information used to form a connection to a resource-constrained
     * peripheral device on a virtual machine or the host on which it runs,
     * such as a serial or parallel port.
     * @since 4.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineCdromInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineDatastoreInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineDiskDeviceInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineDynamicPassthroughInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineFloppyInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineNetworkInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpaqueNetworkTargetInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineParallelInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachinePciPassthroughInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachinePciSharedGpuPassthroughInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachinePrecisionClockInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineScsiPassthroughInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineSerialInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineSgxTargetInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineSoundInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineUsbInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineVFlashModuleInfo))]
    public class VirtualMachineTargetInfo : DynamicData {
        
        /**
         * Fully qualified device name
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string name {
            get;
            set;
        }
        
        /**
         * @since 6.0
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string[] configurationTag {
            // Each tag is written as its own configurationTag element. Null and empty arrays both
            // produce no output.
            get;
            set;
        }
    }
    
    /**
     * Information that can be used to connect directly to a virtual
     * machine
     * 
     * @since 4.1
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineTicket : DynamicData {
        
        /**
         * Ticket in string form. To connect directly to the virtual machine
         * console, go to https://{host}:{port}/console/?ticket={ticket}
         * You may have to add "&eval=1" to the url to avoid caching.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string ticket {
            // Only the ticket, host and port values come from the service; this type does not
            // assemble or check the console URL described above.
            get;
            set;
        }
        
        /**
         * The vmx configuration file path of the virtual machine. This is as seen on
         * the ESX host.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string cfgFile {
            get;
            set;
        }
        
        /**
         * Direct connect host.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string host {
            get;
            set;
        }

        /**
         * Direct connect port.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<int> port {
            // Nullable so that an absent port can be distinguished from a set one.
            // ShouldSerializeport controls whether it appears in the XML.
            get;
            set;
        }
        
        /**
         * SSL Thumbprint
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string sslThumbprint {
            get;
            set;
        }
        
        /**
         * Entire URL
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string url {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer looks up a method named ShouldSerialize plus the exact property name, so
        /// renaming port without renaming this method silently brings back the element. When it
        /// returns false the port element is left out entirely, instead of being written as an
        /// empty or zero value.
        /// </summary>
        public bool ShouldSerializeport() {
            // A null port means "not reported" and produces no element. Any set value, including
            // 0, is written.
            return this.port.HasValue;
        }
    }
    
    /**
     * Usage on a per-device basis.
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineUsageOnDatastore : DynamicData {
        
        /**
         * Datastore for which this information applies
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public ManagedObjectReference datastore {
            get;
            set;
        }
        
        /**
         * Committed space on this particular datastore
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public long committed {
            // committed, uncommitted and unshared are written even when 0, because longs have no
            // "unset" state.
            get;
            set;
        }
        
        /**
         * Uncommitted space on this particular datastore
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public long uncommitted {
            get;
            set;
        }
        
        /**
         * Unshared space on this particular datastore
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public long unshared {
            get;
            set;
        }
    }
    
    /**
     * Contains a collection of information related to the <code>usb</code> devices that can 
     * be added to this virtual machine (VM).
     * 
     * @since 4.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineUsbInfo : VirtualMachineTargetInfo {
        
        /**
         * Textual description of the device.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string description {
            get;
            set;
        }
        
        /**
         * USB vendor ID.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public int vendor {
            // vendor and product are plain ints, so they are always written, with 0 when not
            // assigned.
            get;
            set;
        }
        
        /**
         * USB product ID.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public int product {
            get;
            set;
        }
        
        /**
         * USB physical path.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string physicalPath {
            get;
            set;
        }
        
        /**
         * USB device family. The family can be a combination of a base family and an optional set of 
         * attribute families, for example, <code>0x03</code> indicates a human interface device (HID), <code>0x0300</code> 
         * indicates HID with no subclass, and <code>0x030001</code> indicates HID with a subclass attribute for boot interface.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string[] family {
            // Each family code is a separate string element. The hexadecimal forms shown above are
            // carried as text and never parsed here.
            get;
            set;
        }
        
        /**
         * USB device speed: <code>low|high|superSpeed</code>.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string[] speed {
            // This is a list rather than one value, so a device may report several speed strings.
            get;
            set;
        }
        
        /**
         * Summary of the virtual machine.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public VirtualMachineSummary summary {
            get;
            set;
        }
    }
    
    /**
     * Contains a VCPU's configuration.
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineVcpuConfig : DynamicData {
        
        /**
         * VCPU latency sensitivity
         * @see LatencySensitivity
         * @since 7.0 Update 1
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public LatencySensitivity latencySensitivity {
            // An enum member is always serialized, and an unassigned value is written as the
            // enum's first member.
            get;
            set;
        }
    }
    
    /**
     * Describes a VirtualFlash module that may be added to the virtual machine.
     * Information in the <code>VirtualMachineTargetInfo</code> is inherited from the host's
     * capabilities and the specific target parameters are encapsulated in the
     * <code>HostVFlashManagerVFlashCacheConfigInfoVFlashModuleConfigOption</code> object.
     * 
     * @since 6.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineVFlashModuleInfo : VirtualMachineTargetInfo {
        
        /**
         * config option specific to vflash module
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public HostVFlashManagerVFlashCacheConfigInfoVFlashModuleConfigOption vFlashModule {
            get;
            set;
        }
    }
    
    /**
     * If <code>Enable3DSupport</code> is false, then 2D SVGA rendering is used instead
     * (more limited features, less memory required).  It is recommended
     * that <code>Enable3DSupport</code> always be set to true unless 3D support is
     * known to be unavailable on the host for the virtual machine.
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineVideoCard : VirtualDevice {
        
        /// <summary>
        /// All the video card settings below are nullable so that a reconfiguration can send only
        /// the fields being changed. The matching ShouldSerialize methods drop the rest.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<long> videoRamSizeInKB {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<int> numDisplays {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<bool> useAutoDetect {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<bool> enable3DSupport {
            get;
            set;
        }

        /**
         * Name of the 3D renderer used when <code>Enable3DSupport</code> is true.
         * Valid values for 3D rendering include: 
         * <ul>
         * <li>"automatic":
         *     (ESX Server 3.x only) try hardware first, and fallback to software
         *     if it is not available. The virtual machine might then power off
         *     if it is using more graphics memory than can be reserved on the host.
         * <li>"hardware":
         *     try hardware first, and fail if it is not available.
         *     The virtual machine might then power off if it is using more graphics memory
         *     than can be reserved on the host.
         * <li>"software":
         *     use software 3D rendering.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string use3dRenderer {
            // A null string is omitted by XmlSerializer without a ShouldSerialize method. The
            // valid values listed above are not checked here.
            get;
            set;
        }
        
        /**
         * Total graphics memory size that is reserved on the host,
         * gets combined with the Memory size of the virtual machine (see VirtualHardware.memoryMB).
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<long> graphicsMemorySizeInKB {
            // The value is in KB. Example: 262144 here is 256 MB of graphics memory reserved on
            // top of the VM's memory.
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer calls this by naming convention, so it must stay public and match the
        /// property name letter for letter. DataContractSerializer does not consult it.
        /// </summary>
        public bool ShouldSerializevideoRamSizeInKB() {
            // Leaving videoRamSizeInKB out when null tells the service nothing was specified.
            // Sending 0 would be a real size request.
            return this.videoRamSizeInKB.HasValue;
        }

        /// <summary>
        /// This follows the same convention as the other ShouldSerialize methods. An unset
        /// numDisplays is omitted rather than sent as 0 displays.
        /// </summary>
        public bool ShouldSerializenumDisplays() {
            return this.numDisplays.HasValue;
        }

        /// <summary>
        /// A null useAutoDetect is left out of the XML, which is distinct from an explicit false.
        /// </summary>
        public bool ShouldSerializeuseAutoDetect() {
            return this.useAutoDetect.HasValue;
        }

        /// <summary>
        /// A null enable3DSupport is omitted, so the service's own default applies. Sending false
        /// would ask for 2D rendering.
        /// </summary>
        public bool ShouldSerializeenable3DSupport() {
            return this.enable3DSupport.HasValue;
        }

        /// <summary>
        /// An unset graphicsMemorySizeInKB is omitted instead of requesting a 0 KB reservation.
        /// </summary>
        public bool ShouldSerializegraphicsMemorySizeInKB() {
            return this.graphicsMemorySizeInKB.HasValue;
        }
    }
    
    /**
     * A VMCI device can facilitate VM-to-VM as well as VM-to-Host
     * communication.  The VM to host communication path is intended to
     * replace serial-port/evteto-tools for that purpose.
     * 
     * @since 5.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineVMCIDevice : VirtualDevice {
        
        /**
         * Device identifier.
         * 
         * This is a unique identifier provided by the VMkernel. Normally,
         * a user need not specify this value, unless migrating virtual
         * machines.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<long> id {
            // Nullable with ShouldSerializeid, so a spec that does not set the identifier leaves
            // it out of the XML.
            get;
            set;
        }

        /**
         * Allow Unrestricted Communication
         * 
         * When communication filtering is not enabled, a VM will be
         * unable to send or receive VMCI datagrams.  To enable
         * communication, a user may explicitly select unrestricted
         * communication. Normally no VMCI communication is possible.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<bool> allowUnrestrictedCommunication {
            get;
            set;
        }

        /**
         * Enable Filtering
         * 
         * This controls whether VMCI individual datagram filters are
         * used for communication.  When communication filtering is not
         * enabled, a VM will be unable to send or receive VMCI
         * datagrams.  Normally communication is disabled, unless an
         * administrator tries to communicate with the VM.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<bool> filterEnable {
            get;
            set;
        }

        /**
         * Supplementary information which can be filled in on behalf of
         * vmx by hostd, then sent back later by hostd to vmx to specify
         * filters and enable communication.
         * 
         * @see VirtualMachineVMCIDeviceFilterSpec
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public VirtualMachineVMCIDeviceFilterInfo filterInfo {
            // A null filterInfo is simply omitted, since XmlSerializer skips null reference-type
            // elements.
            get;
            set;
        }

        /// <summary>
        /// A null id is omitted, which is the normal case when the caller does not supply a device
        /// identifier.
        /// </summary>
        public bool ShouldSerializeid() {
            return this.id.HasValue;
        }

        /// <summary>
        /// A null value is left out so the service keeps its current or default setting. An
        /// explicit false is still written.
        /// </summary>
        public bool ShouldSerializeallowUnrestrictedCommunication() {
            return this.allowUnrestrictedCommunication.HasValue;
        }

        /// <summary>
        /// A null value is left out, as with allowUnrestrictedCommunication. An explicit false is
        /// still written.
        /// </summary>
        public bool ShouldSerializefilterEnable() {
            return this.filterEnable.HasValue;
        }
    }
    
    /**
     * Contains filter info which should be filled by hostd if filtering
     * is enabled.  This information is information about what filters are active.
     * This information will be by vmx, and will be passed backed to hostd later
     * when hostd desires to update or query the filtering information (used
     * by VMAccess).
     * 
     * @see VirtualMachineVMCIDeviceFilterSpec
     * @since 5.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineVMCIDeviceFilterInfo : DynamicData {
        
        /**
         * Incoming communication filter setup
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public VirtualMachineVMCIDeviceFilterSpec[] filters {
            // Filters keep array order on the wire. That order matters because equal ranks are
            // broken by position in the list.
            get;
            set;
        }
    }
    
    /**
     * One potential filter specification element.
     * 
     * @see VirtualMachineVMCIDevice
     * @see VirtualMachineVMCIDeviceFilterInfo
     * @since 5.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineVMCIDeviceFilterSpec : DynamicData {
        
        /**
         * Rank is used when multiple filters are specified. If ranks of any
         * two filters tie, then filter ordering defines their relative rank.
         * Note that the lowest ranked filter which matches the datagram will
         * be used.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public long rank {
            // rank is a non-nullable long, so it is always sent. A filter left at the default
            // competes with rank 0.
            get;
            set;
        }
        
        /**
         * Action indicates what action to take when the filter rule is
         * matched.
         * 
         * The "allow" setting means that datagrams which match this filter
         * will be delivered to the VM. The "deny" setting means that
         * datagrams which match this filter will NOT be
         * delivered, and instead an "access denied" datagram is returned
         * to the datagram source.  If rank is specified, it is used to
         * rank relative filters. If equal ranks are specified, order in
         * list determines filter instead. Filter with the highest rank includes,
         * with lower raned filter breaking endpoint only if there is no
         * higher ranked match.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string action {
            // action, protocol and direction are free strings. Allowed values come from
            // VirtualMachineVMCIDeviceOptionFilterSpecOption and are not enforced by this class.
            get;
            set;
        }
        
        /**
         * Protocol type. Doorbells are implemented internally by the VMX
         * code. Other types allow filters which can be matched using
         * endpoints (datagram ports).
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string protocol {
            get;
            set;
        }
        
        /**
         * Direction specification. Indicates whether rule is matched based
         * upon incoming or outgoing datagrams.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string direction {
            get;
            set;
        }
        
        /**
         * Apples to doorbell protocol type - represents the lower boundary
         * doorbell index for matching. A 0 indicates lower boundary should
         * not be enforced.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<long> lowerDstPortBoundary {
            get;
            set;
        }

        /**
         * Apples to doorbell protocol type represents upper boundary index
         * which should be used for matching. A value of 2^64-1 indicated
         * upper boundary should not be enforced.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<long> upperDstPortBoundary {
            get;
            set;
        }

        /// <summary>
        /// An omitted lower boundary differs from one set to 0. The field's own comment gives 0 the
        /// meaning "not enforced", while null sends nothing at all.
        /// </summary>
        public bool ShouldSerializelowerDstPortBoundary() {
            return this.lowerDstPortBoundary.HasValue;
        }

        /// <summary>
        /// This mirrors the lower boundary: null omits the element and any set value is written as
        /// given.
        /// </summary>
        public bool ShouldSerializeupperDstPortBoundary() {
            return this.upperDstPortBoundary.HasValue;
        }
    }
    
    /**
     * This option describes options available for a VMCI device.
     * 
     * @since 5.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineVMCIDeviceOption : VirtualDeviceOption {
        
        /**
         * Whether or not unrestricted communication can be enabled.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public BoolOption allowUnrestrictedCommunication {
            get;
            set;
        }
        
        /**
         * Available filters configurations which can be specified. If this
         * element is not present, no filters on this device are allowed for
         * configuration.
         * 
         * @see VirtualMachineVMCIDeviceOptionFilterSpecOption
         * @see VirtualMachineVMCIDeviceFilterSpec
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public VirtualMachineVMCIDeviceOptionFilterSpecOption filterSpecOption {
            // A null filterSpecOption is omitted from the XML. The comment above gives its absence
            // the meaning that no filters may be configured.
            get;
            set;
        }
        
        /**
         * Whether or not filtering can be enabled.
         * 
         * @see VirtualMachineVMCIDeviceFilterSpec
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public BoolOption filterSupported {
            get;
            set;
        }
    }
    
    /**
     * This specifies available filter configurations.
     *
     * @see VirtualMachineVMCIDeviceFilterSpec
     * @since 5.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineVMCIDeviceOptionFilterSpecOption : DynamicData {
        
        /**
         * Available action configurations.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public ChoiceOption action {
            get;
            set;
        }
        
        /**
         * Available protocols
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public ChoiceOption protocol {
            get;
            set;
        }
        
        /**
         * Available direction configurations.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public ChoiceOption direction {
            get;
            set;
        }
        
        /**
         * If doorbell protocol is used, and lower boundary is specfiable,
         * the 'default' will specify lower boundary value, the 'min' will
         * specify minimum value, and the 'max' will specify maximum value.
         * If specifications are missing, then neither minimum nor maximum
         * values are prohibited.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public LongOption lowerDstPortBoundary {
            get;
            set;
        }
        
        /**
         * If doorbell protocol is used, and upper boundary is specfiable,
         * the 'default' will specify upper boundary value, the 'min' will
         * specify minimum value, and the 'max' will specify maximum value.
         * If specifications are missing, then neither minimum nor maximum
         * values are prohibited.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public LongOption upperDstPortBoundary {
            get;
            set;
        }
    }
    
    /// <summary>
    /// This class has no members of its own. It exists so the device can be named by its own
    /// xsi:type and carry the VirtualDevice fields.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineVMIROM : VirtualDevice {
    }
    
    /**
     * This data object type contains Windows-specific settings for how quiescing should 
     * occur in the guest operating system.
     * 
     * @see VirtualMachine#CreateSnapshot_Task
     * @see VirtualMachine#CreateSnapshotEx_Task
     * @since 2.5
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineWindowsQuiesceSpec : VirtualMachineGuestQuiesceSpec {
        
        /**
         * This property specifies the backup type if VSS is being used to quiesce
         * the guest. 
         *  
         * If this property is not specified vmback defaults to a regular full
         * backup that adds ".bak" extension to the file names.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<int> vssBackupType {
            // The value is an integer code passed through without interpretation. A
            // ShouldSerialize method omits it when null.
            get;
            set;
        }

        /**
         * This property specifies if VSS should attempt to take snapshot of the 
         * bootable Windows system state, along with other volumes. By default,
         * bootable system state is not a part of the quiescing operation for
         * Windows Server 2008 and later operating systems.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<bool> vssBootableSystemState {
            get;
            set;
        }

        /**
         * This property specifies whether VSS partial file support is used.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<bool> vssPartialFileSupport {
            get;
            set;
        }

        /**
         * This property specifies the VSS backup context.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string vssBackupContext {
            // No ShouldSerialize method is needed for vssBackupContext, because XmlSerializer
            // already omits a null string element.
            get;
            set;
        }

        /// <summary>
        /// A null vssBackupType is omitted, which leaves the choice of backup type to the guest
        /// side, as the property comment describes.
        /// </summary>
        public bool ShouldSerializevssBackupType() {
            return this.vssBackupType.HasValue;
        }

        /// <summary>
        /// A null value is omitted so the default treatment of bootable system state applies. An
        /// explicit false is still written.
        /// </summary>
        public bool ShouldSerializevssBootableSystemState() {
            return this.vssBootableSystemState.HasValue;
        }

        /// <summary>
        /// A null value is left out of the XML; true and false are both written.
        /// </summary>
        public bool ShouldSerializevssPartialFileSupport() {
            return this.vssPartialFileSupport.HasValue;
        }
    }
    
    /**
     * Returns data about the result of shrinking.
     * @since 4.1
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualMachineWipeResult : DynamicData {
        
        /**
         * Index of the disk this result corresponds to, index starts from 1 and follows the
         * device number of disks in the virtual machine.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public int diskId {
            // diskId starts at 1, following the comment above, so 0 never names a disk. It is
            // always written, so an unset result sends 0.
            get;
            set;
        }
        
        /**
         * Space in bytes that can still be shrunk on this disk.
         *
         * @since 4.1
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public long shrinkableDiskSpace {
            // This value is in bytes and is always written, even when 0.
            get;
            set;
        }
    }
    
    /**
     * VirtualNicManager manages network configuration specific to network
     * types (eg. requirements for a HostVirtualNic to be used by various
     * traffic types)
     * 
     * @since 4.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualNicManagerNetConfig : DynamicData {
        
        /**
         * NicType identifier. If this config is for vmotion network config,
         * <code>nicType</code> is "vmotion".
         * 
         * @see HostVirtualNic
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string nicType {
            get;
            set;
        }
        
        /**
         * Specifies whether multiple interfaces can be selected for this config.
         * In such cases, operation on all selected virtual nics should
         * succeed or none at all.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public bool multiSelectAllowed {
            // multiSelectAllowed is always serialized, and false is sent when it is unset.
            get;
            set;
        }

        /**
         * Candidate list of virtual nics to be considered forSelection
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public HostVirtualNic[] candidateVnic {
            get;
            set;
        }

        /**
         * List of virtual nics that are currently selected for this configuration
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string[] selectedVnic {
            // These are string keys of virtual NICs, not HostVirtualNic objects as in
            // candidateVnic.
            get;
            set;
        }
    }
    
    /**
     * Contains the virtual NVDIMM model.
     *
     * @since 8.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualNVDIMM : VirtualDevice {
        
        /**
         * Capacity of the persistent memory in MB.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public long capacityInMB {
            // The value is in MB and always written. Example: 1024 means 1 GiB of persistent
            // memory.
            get;
            set;
        }
    }
    
    /**
     * VirtualNVDIMMBackingInfo represents the NVDIMM that is backed by a file. 
     * @since 8.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualNVDIMMBackingInfo : VirtualDeviceFileBackingInfo {
        
        /**
         * The parent of this backing.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public VirtualNVDIMMBackingInfo parent {
            // The parent points to another backing of the same type, forming a chain. A null
            // parent ends the chain and writes no element.
            get;
            set;
        }
        
        /**
         * Change tracking generation number.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public string changeId {
            get;
            set;
        }
    }
    
    /**
     * Virtual NVDIMM controller
     * @since 8.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualNVDIMMController : VirtualController {
    }
    
    /**
     * Describes virtual NVDIMM controller.
     * @since 8.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualNVDIMMControllerOption : VirtualControllerOption {
        
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numNVDIMMControllers {
            get;
            set;
        }
    }
    
    /**
     * NVDIMM device option
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualNVDIMMOption : VirtualDeviceOption {
        
        /**
         * NVDIMM capacity in MB.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public LongOption capacityInMB {
            get;
            set;
        }
        
        /**
         * Whether NVDIMM is growable.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public bool growable {
            // growable and hotGrowable are plain bools, so both are always sent, and false is sent
            // when unset.
            get;
            set;
        }
        
        /**
         * Whether NVDIMM is hot growable.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public bool hotGrowable {
            get;
            set;
        }
        
        /**
         * Size granularity in MB.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public long granularityInMB {
            // The value is in MB and always written. Example: with a granularity of 4, a valid
            // capacity step goes from 1024 to 1028.
            get;
            set;
        }
    }
    
    /**
     * NVMe controller
     * @since 7.0 U1
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualNVMEController : VirtualController {
    }
    
    /**
     * Describes virtual nvme controller.
     * @since 7.0 U1
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualNVMEControllerOption : VirtualControllerOption {
        
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numNVMEDisks {
            get;
            set;
        }
    }
    
    /**
     * A virtual machine can have zero, one, or multiple parallel ports.
     * They usually emulate the Line Print Terminal (LPT) interface.
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualParallelPort : VirtualDevice {
    }
    
    /**
     * Specifies a virtual parallel port connected to a device on
     * the host computer.
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualParallelPortDeviceBackingInfo : VirtualDeviceDeviceBackingInfo {
    }
    
    /**
     * Defines information about a parallel port device available
     * from the host computer.
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualParallelPortDeviceBackingOption : VirtualDeviceDeviceBackingOption {
    }
    
    /**
     * Specifies a virtual parallel port that stores data in a file on
     * the host computer. You can also use the output file as a print job
     * that consumes host parallel port.
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualParallelPortFileBackingInfo : VirtualDeviceFileBackingInfo {
    }

    /**
     * Defines the choices available when associating a file
     * with a virtual parallel port.
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualParallelPortFileBackingOption : VirtualDeviceFileBackingOption {
    }
    
    /**
     * Defines option keys for ParallelPort.
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualParallelPortOption : VirtualDeviceOption {
    }
    
    /**
     * Virtual PCI controller.
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualPCIController : VirtualController {
    }
    
    /**
     * Provides the choices available for the virtual controllers
     * and devices on a PCI controller.
     * 
     * @see IntOption
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualPCIControllerOption : VirtualControllerOption {
        
        /// <summary>
        /// Each count is an IntOption range, not a fixed number. A null option is omitted from the
        /// XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numSCSIControllers {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numEthernetCards {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numVideoCards {
            get;
            set;
        }
        
        /**
         * @since 2.5
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numSoundCards {
            get;
            set;
        }
        
        /**
         * @since 2.5
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numVmiRoms {
            get;
            set;
        }
        
        /**
         * Number of VMCI devices supported.
         * 
         * @since 5.0
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numVmciDevices {
            get;
            set;
        }
        
        /**
         * @since 4.0
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numPCIPassthroughDevices {
            get;
            set;
        }
        
        /**
         * @since 6.0
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numSasSCSIControllers {
            get;
            set;
        }
        
        /**
         * @since 6.0
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numVmxnet3EthernetCards {
            get;
            set;
        }
        
        /**
         * @since 6.0
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numParaVirtualSCSIControllers {
            get;
            set;
        }
        
        /**
         * @since 6.0
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numSATAControllers {
            get;
            set;
        }
        
        /**
         * @since 7.0 U1
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numNVMEControllers {
            get;
            set;
        }
        
        /**
         * @since 7.0 U1
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public IntOption numVmxnet3VrdmaEthernetCards {
            get;
            set;
        }
    }
    
    /**
     * Data type was deprecated in &lt;= 4.1, and is an alias for
     * <code>VirtualDevice</code>. Use <code>VirtualDevice</code> instead.
     * 
     * @deprecated As of VI API 2.5, use {@link VirtualDevice}
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualPCIPassthrough : VirtualDevice {
    }
    
    /**
     * Specifies the PCI device id and vendor id on the physical ESX host
     * whose corresponding device is enabled by the EvteTo VMDirectPath I/O hardware
     * facility for pass-through devices.
     * 
     * @since 4.0
     */
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class VirtualPCIPassthroughAllowedDevice : DynamicData {
        
        /**
         * Vendor code assigned by PCI SIG.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public int vendorId {
            // vendorId and deviceId are non-nullable, so both are always written; the subsystem
            // and revision fields below are optional.
            get;
            set;
        }
        
        /**
         * Device code assigned by manufacturer.
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public int deviceId {
            get;
            set;
        }

        /**
         * Subsystem vendor code assigned by PCI SIG, or 0xffffffff for any vendor in the subsystem.
         * 
         * @since 6.0
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<int> subVendorId {
            // Nullable so that an unspecified subsystem vendor can be left out of the XML
            // entirely.
            get;
            set;
        }

        /**
         * Subsystem device code assigned by manufacturer.
         * 
         * @since 6.0
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<int> subDeviceId {
            get;
            set;
        }

        /**
         * Device revision
         * 
         * @since 6.0
         */
        [System.Runtime.Serialization.DataMemberAttribute]
        [System.Xml.Serialization.XmlElementAttribute]
        public System.Nullable<short> revisionId {
            // The revision is a nullable short and is omitted when null through
            // ShouldSerializerevisionId.
            get;
            set;
        }

        /// <summary>
        /// A null subVendorId is omitted. Any set value, including 0, is written unchanged.
        /// </summary>
        public bool ShouldSerializesubVendorId() {
            return this.subVendorId.HasValue;
        }

        /// <summary>
        /// A null subDeviceId is left out rather than sent as 0.
        /// </summary>
        public bool ShouldSerializesubDeviceId() {
            return this.subDeviceId.HasValue;
        }

        /// <summary>
        /// A null revisionId is left out rather than sent as 0.
        /// </summary>
        public bool ShouldSerializerevisionId() {
            return this.revisionId.HasValue;
        }
    }
}
