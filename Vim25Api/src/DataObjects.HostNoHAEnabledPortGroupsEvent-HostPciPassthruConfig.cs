using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api
{
    /// <summary>
    /// Das (HA) has been disabled because no port groups are enabled for it.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNoHAEnabledPortGroupsEvent : HostDasEvent
    {
        /// <summary>
        /// A public parameterless constructor is required for XmlSerializer to create this event
        /// type when deserializing.
        /// </summary>
        public HostNoHAEnabledPortGroupsEvent()
        {
        }
    }
    /// <summary>
    /// The host is not compliant with its profile.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNonCompliantEvent : HostEvent
    {
        public HostNonCompliantEvent()
        {
        }
    }
    /// <summary>
    /// The host has been configured to use DAS, but management traffic is not configured
    /// to be redundant on the cluster. DAS doesn't work on the host unless an alternate
    /// management network path is configured.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNoRedundantManagementNetworkEvent : HostDasEvent
    {
        public HostNoRedundantManagementNetworkEvent()
        {
        }
    }
    /// <summary>
    /// A host cannot be contacted for an unknown reason.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNotConnected : HostCommunication
    {
        public HostNotConnected()
        {
        }
    }
    /// <summary>
    /// The host is not in the cluster.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNotInClusterEvent : HostDasEvent
    {
        public HostNotInClusterEvent()
        {
        }
    }
    /// <summary>
    /// A host indicates that it cannot act on requests from the server,
    /// but otherwise believes itself to be healthy.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNotReachable : HostCommunication
    {
        public HostNotReachable()
        {
        }
    }
    /// <summary>
    /// Information about the Network Time Protocol (NTP) configuration of an ESX Server.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNtpConfig : DynamicData
    {
		/// <summary>
		/// List of NTP servers that this host is configured to synchronize with, in order
		/// of preference, if configured. If there are no NTP servers configured, then the
		/// value of this property will be null.
		/// </summary>
        [DataMember]
        [XmlElement]
        public string[] server
		{
		    // Null, not an empty array, means no NTP servers are configured. The order of the
		    // entries is the order of preference.
		    get;
		    set;
		}
		
		/// <summary>
		/// The NTP configuration file. This may be the location of the file where NTP
		/// stores its configuration. It is specified as an absolute path name.
		/// </summary>
        [DataMember]
        [XmlElement]
        public string[] configFile
		{
		    get;
		    set;
		}
    }
    /// <summary>
    /// Topology information about a CPU on a machine.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNumaInfo : DynamicData
    {
        /// <summary>
        /// Type of available NUMA support.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string type
        {
            get;
            set;
        }
		
        /// <summary>
        /// Number of available NUMA nodes in the system.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int numNodes
        {
            // This is reported separately from numaNode. Nothing here keeps the count and the
            // array length in step.
            get;
            set;
        }

        /// <summary>
        /// List of available NUMA nodes in the system.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostNumaNode[] numaNode
        {
            get;
            set;
        }
	}
    /// <summary>
    /// CPU and memory topology information about a NUMA node on a machine.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNumaNode : DynamicData
    {
        /// <summary>
        /// Identifier for this NUMA node.
        /// </summary>
        [DataMember]
        [XmlElement]
        public sbyte typeId
        {
            get;
            set;
        }
		
        /// <summary>
        /// List of CPU ids for the CPUs on this NUMA node.
        /// </summary>
        [DataMember]
        [XmlElement]
        public short[] cpuID
        {
            get;
            set;
        }
		
        /// <summary>
        /// The start byte of the range of memory in the machine address space
        /// attached to this NUMA node.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long memoryRangeBegin
        {
            // The node's memory covers the bytes from memoryRangeBegin up to memoryRangeBegin +
            // memoryRangeLength, exclusive. For example, a begin of 0 and a length of 1073741824
            // end just before byte 1073741824.
            get;
            set;
        }
		
        /// <summary>
        /// The length in bytes of the range of memory in the machine address space
        /// attached to this NUMA node.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long memoryRangeLength
        {
            // Both values are long, so the sum begin + length stays in 64-bit arithmetic.
            get;
            set;
        }
		
        /// <summary>
        /// List of pci ids for the pci devices attached to this NUMA node.
        /// 
        /// The id is constructed as a combination of bus:slot:function in hexadecimal
        /// format with the domain:bus being shown as a 32bit value and slot:function as
        /// an 8bit value. E.g. '0000:06:1f.1'
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] pciId
        {
            // Each entry uses the same bus:slot:function text form as HostPciDevice.id, e.g.
            // '0000:06:1f.1', so entries can be matched against that id.
            get;
            set;
        }
	}
    /// <summary>
    /// The information about a numeric sensor returned by the CIM interface on the
    /// host.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNumericSensorInfo : DynamicData
    {
        /// <summary>
        /// The sensor name.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string name
        {
            get;
            set;
        }
		
        /// <summary>
        /// The sensor health state.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ElementDescription healthState
        {
            get;
            set;
        }
		
        /// <summary>
        /// The sensor current reading.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long currentReading
        {
            // This is the raw value before unitModifier is applied, not the scaled value.
            get;
            set;
        }
		
        /// <summary>
        /// Specifies the unit modifier for the sensor based units.
        /// 
        /// Exponent value to the base 10, to multiply the base unit with in
        /// determining actual sensor reading. The value ranges from -128 to
        /// 128. If a value of -128 is used, the variable is undefined and
        /// the UnitModifier should be not be counted in determining exact sensor.
        /// reading. E.g. If the exact reading is 37000 degree C, sensor reading should
        /// be 37 degree C and the unit modifier should be 3.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int unitModifier
        {
            // The actual reading is currentReading × 10^unitModifier. For example, a reading of 37
            // with modifier 3 gives 37000. The value -128 marks the modifier as undefined, so it
            // must not be applied.
            get;
            set;
        }
		
        /// <summary>
        /// Indicate the unit of the sensor (temperature, current, etc.)
        /// </summary>
        [DataMember]
        [XmlElement]
        public string baseUnits
        {
            get;
            set;
        }
		
        /// <summary>
        /// The unit of the rate, e.g second, minute.
        /// 
        /// e.g. if BaseUnit=Volt and RateUnit= None, then sensor
        /// monitors for volt, whereas if the RateUnit = microsecond, then
        /// the sensor monitors for volt per microsecond.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string rateUnits
        {
            // The rate combines with baseUnits. For example, Volt with microsecond gives volt per
            // microsecond, and a rate of None gives plain volts.
            get;
            set;
        }
		
        /// <summary>
        /// Indicate the type of the sensor. E.g. FAN, POWER SUPPLY, Voltage.
        /// 
        /// This value will be defined using the Sensor Type field defined
        /// in "IPMI - Intelligent Platform Management Interface Specification
        /// Second Generation v2.0", page 43. e.g. sensor type value 01h refers
        /// to temperature sensor.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string sensorType
        {
            get;
            set;
        }
		
        /// <summary>
        /// Unique identifier for the sensor.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string id
        {
            get;
            set;
        }
		
        /// <summary>
        /// Time at which the current sensor value was last computed,
        /// in format yyy-mm-ddThh:mm:ss.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string timeStamp
        {
            // This is a string, not a DateTime, so no time parsing happens during deserialization.
            get;
            set;
        }
	}
    /// <summary>
    /// The specification for NVMe controller connect operation.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNvmeConnectSpec : HostNvmeSpec
    {
        /// <summary>
        /// Subsystem NQN of the remote controller to connect.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string subnqn
        {
            get;
            set;
        }
		
        /// <summary>
        /// (Optional) Controller Id (Cntlid) is included in HostNvmeController data object
        /// indicating CNTLID Capabilities of Storage Array.
        /// If omitted, dynamic controller is connected.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int? controllerId
        {
            // This is nullable so that "not given" differs from 0. Only null means omitted; a
            // value of 0 is written out and sent as a real controller id.
            get;
            set;
        }
		
        /// <summary>
        /// Whether controllerId field was specified.
        /// <returns>true if controllerId was specified</returns>
        /// </summary>
        public bool ShouldSerializecontrollerId()
        {
            // XmlSerializer finds this method by its name, ShouldSerialize plus the property name,
            // and leaves the controllerId element out when it returns false. The server then
            // connects a dynamic controller. DataContractSerializer does not call this method.
            return (this.controllerId != null);
        }		
		
        /// <summary>
        /// (Optional) The Admin Queue Size defined at NVMe controller. If omitted, the
        /// default value is 32.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int? adminQueueSize
        {
            // Null means "use the server default". Any number, including 0, is sent as given.
            get;
            set;
        }
		
        /// <summary>
        /// Whether adminQueueSize field was specified.
        /// <returns>true if adminQueueSize was specified</returns>
        /// </summary>
        public bool ShouldSerializeadminQueueSize()
        {
            // When the element is left out, the server applies its default admin queue size of 32.
            // Setting 32 explicitly sends the same value, but as an element on the wire.
            return (this.adminQueueSize != null);
        }		
		
        /// <summary>
        /// (Optional) The KeepAlive Timeout in seconds. The KeepAlive is application traffic,
        /// indicating when a host is still active with a NVMe controller. If omitted,
        /// the default value is 0, indicating KeepAlive is disabled.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int? keepAliveTimeout
        {
            // The value is in seconds. Null and 0 both end up with keep-alive disabled, but only 0
            // is written to the XML.
            get;
            set;
        }
		
        /// <summary>
        /// Whether keepAliveTimeout field was specified.
        /// <returns>true if keepAliveTimeout was specified</returns>
        /// </summary>
        public bool ShouldSerializekeepAliveTimeout()
        {
            // When the element is left out, keep-alive uses its default of 0, which disables it.
            // Setting 0 explicitly has the same effect but is still serialized.
            return (this.keepAliveTimeout != null);
        }
	}
    /// <summary>
    /// The NVMe controller.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNvmeController : DynamicData
    {
        /// <summary>
        /// Unique key of the controller.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string key
        {
            get;
            set;
        }
		
        /// <summary>
        /// The Controller Number created for this controller.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int controllerNumber
        {
            get;
            set;
        }
		
        /// <summary>
        /// Subsystem NQN of the remote subsystem.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string subnqn
        {
            get;
            set;
        }
		
        /// <summary>
        /// The name of this controller.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string name
        {
            get;
            set;
        }
		
        /// <summary>
        /// The Associated HBA name of this controller.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string associatedAdapter
        {
            get;
            set;
        }
		
        /// <summary>
        /// Transport Type of this controller.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string transportType
        {
            get;
            set;
        }
		
        /// <summary>
        /// Is controller supports fused operations.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool fusedOperationSupported
        {
            get;
            set;
        }
		
        /// <summary>
        /// Number of I/O queues supported.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int numberOfQueues
        {
            get;
            set;
        }
		
        /// <summary>
        /// Queue Size in number of commands.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int queueSize
        {
            get;
            set;
        }
		
        /// <summary>
        /// List of namespaces attached to this controller.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostNvmeNamespace[] attachedNamespace
        {
            get;
            set;
        }
		
        /// <summary>
        /// Vendor ID of NVM Subsystem.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string vendorId
        {
            get;
            set;
        }
		
        /// <summary>
        /// Model of NVM Subsystem.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string model
        {
            get;
            set;
        }
		
        /// <summary>
        /// Serial Number of NVMe subsystem.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string serialNumber
        {
            get;
            set;
        }
		
        /// <summary>
        /// Firmware Version of NVM Subsystem.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string firmwareVersion
        {
            get;
            set;
        }
	}
    /// <summary>
    /// The specification for NVMe controller disconnect operation.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNvmeDisconnectSpec : DynamicData
    {
        /// <summary>
        /// Specifies the HBA name to disconnect a remote controller.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string hbaName
        {
            get;
            set;
        }
		
        /// <summary>
        /// (Optional) Subsystem NQN of the remote controller to disconnect.
        /// If omitted, all the controllers from array controller will be disconnected.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string subnqn
        {
            // A null value is not written, and the disconnect then applies to all controllers of
            // the array controller.
            get;
            set;
        }
		
        /// <summary>
        /// (Optional) Controller Number to be disconnected (identified by subnqn).
        /// If omitted, all the dynamic controllers from storage array controller will
        /// be disconnected.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int? controllerNumber
        {
            // Leave this null to disconnect all dynamic controllers. A number targets the
            // controller with that number under subnqn.
            get;
            set;
        }
		
        /// <summary>
        /// Whether controllerNumber field was specified.
        /// <returns>true if controllerNumber was specified</returns>
        /// </summary>
        public bool ShouldSerializecontrollerNumber()
        {
            // When the element is left out, every dynamic controller on the array controller is
            // disconnected, not just one.
            return (this.controllerNumber != null);
        }
	}
    /// <summary>
    /// The specification for NVMe discover operation.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNvmeDiscoverSpec : HostNvmeSpec
    {
        /// <summary>
        /// (Optional) Enable auto-connect to storage array controllers through discovery
        /// mechanism. If it is not specified, the default is false.
        /// 
        /// If provided with true value, the discovery will enable automatic connect/disconnect
        /// of faulted connections and attaching namespaces in the background as available for
        /// the specified target transport.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool? autoConnect
        {
            // Null and false both mean no auto-connect. They differ only in whether the element
            // appears in the XML.
            get;
            set;
        }
		
        /// <summary>
        /// Whether autoConnect field was specified.
        /// <returns>true if autoConnect was specified</returns>
        /// </summary>
        public bool ShouldSerializeautoConnect()
        {
            // Returning false leaves out autoConnect, which the server reads as false. Only true
            // or false set explicitly are sent.
            return (this.autoConnect != null);
        }
	}
    /// <summary>
    /// Discovery log record of a NVM subsystem.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNvmeDiscoveryLog : DynamicData
    {
		/// <summary>
		/// Set of entries reachable from the discovery controller.
		/// </summary>
        [DataMember]
        [XmlElement]
        public HostNvmeDiscoveryLogEntry[] entry
		{
		    get;
		    set;
		}
		
		/// <summary>
		/// Value of true indicates if the discovery log is complete
		/// as reported by storage array.
		/// </summary>
        [DataMember]
        [XmlElement]
        public bool complete
		{
		    // False means the storage array reported the log as incomplete, so entry may not list
		    // every reachable subsystem.
		    get;
		    set;
		}
    }
    /// <summary>
    /// An entry of Discovery log.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNvmeDiscoveryLogEntry : DynamicData
    {
		/// <summary>
		/// NVMe subsystem NQN.
		/// </summary>
        [DataMember]
        [XmlElement]
        public string subnqn
		{
		    get;
		    set;
		}
		
		/// <summary>
		/// NVMe subsystem type e.g. NVM Discovery, NVM I/O.
		/// </summary>
        [DataMember]
        [XmlElement]
        public string subsystemType
		{
		    get;
		    set;
		}
		
		/// <summary>
		/// NVMe subsystem Port ID.
		/// </summary>
        [DataMember]
        [XmlElement]
        public int subsystemPortId
		{
		    get;
		    set;
		}
		
		/// <summary>
		/// NVMe subsystem controller ID.
		/// </summary>
        [DataMember]
        [XmlElement]
        public int controllerId
		{
		    get;
		    set;
		}
		
		/// <summary>
		/// NVMe subsystem admin queue size supported.
		/// </summary>
        [DataMember]
        [XmlElement]
        public int adminQueueMaxSize
		{
		    get;
		    set;
		}
		
		/// <summary>
		/// NVMe subsystem transport parameters e.g. IPv4, port number and transport address.
		/// </summary>
        [DataMember]
        [XmlElement]
        public HostNvmeTransportParameters transportParameters
		{
		    get;
		    set;
		}
		
		/// <summary>
		/// NVMe subsystem transport requirements.
		/// </summary>
        [DataMember]
        [XmlElement]
        public string transportRequirements
		{
		    get;
		    set;
		}
		
        /// <summary>
        /// Value of true indicates if a NVMe controller is connected.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool connected
        {
            get;
            set;
        }
    }
    /// <summary>
    /// The NVMe namespace.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNvmeNamespace : DynamicData
    {
        /// <summary>
        /// Unique Identifier of the namespace.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string key
        {
            get;
            set;
        }
		
        /// <summary>
        /// The name of the namespace.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string name
        {
            get;
            set;
        }
		
        /// <summary>
        /// Namespace Id.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int id
        {
            get;
            set;
        }
		
        /// <summary>
        /// The block size of the namespace.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int blockSize
        {
            // This is the unit for capacityInBlocks.
            get;
            set;
        }
		
        /// <summary>
        /// The capacity of the namespace in blocks.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long capacityInBlocks
        {
            // The size in bytes is capacityInBlocks × blockSize. For example, 1000 blocks × 512
            // gives 512000. Because this property is long, the product is computed as long even
            // though blockSize is int.
            get;
            set;
        }
	}
    /// <summary>
    /// A vendor specific format for a specific transport.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNvmeOpaqueTransportParameters : HostNvmeTransportParameters
    {
        /// <summary>
        /// Transport type, e.g. tcp, fc.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string trtype
        {
            get;
            set;
        }
		
        /// <summary>
        /// Transport Address, e.g. IP address.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string traddr
        {
            get;
            set;
        }
		
        /// <summary>
        /// Transport Address Family e.g, IPv4.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string adrfam
        {
            get;
            set;
        }
		
        /// <summary>
        /// Port number or FC Port ID.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string trsvcid
        {
            get;
            set;
        }
		
        /// <summary>
        /// Transport Requirements details.
        /// </summary>
        [DataMember]
        [XmlElement]
        public byte[] tsas
        {
            // XmlSerializer writes a byte array as base64 text.
            get;
            set;
        }
	}
    /// <summary>
    /// World-Wide-Names for Fibre Channel transport.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNvmeOverFibreChannelParameters : HostNvmeTransportParameters
    {
        /// <summary>
        /// The Node World-Wide-Name.
        /// 
        /// 64 bit, identifying a Node in a Fabric.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long nodeWorldWideName
        {
            // These are 64-bit World Wide Names held in a signed long.
            get;
            set;
        }
		
        /// <summary>
        /// The Port World-Wide-Name.
        /// 
        /// 64 bit, identifying a Port in a Fabric.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long portWorldWideName
        {
            get;
            set;
        }
	}
    /// <summary>
    /// Specification to use RDMA transport with NVMe-oF.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNvmeOverRdmaParameters : HostNvmeTransportParameters
    {
        /// <summary>
        /// IP Address of the Target.
        /// 
        /// IP Address of on the Target this controller is associated with.
        /// 
        /// In case of IPV6 address, the host string should be enclosed by
        /// "[" and "]" before "port" suffix.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string address
        {
            // An IPv6 host must be enclosed in "[" and "]" before the port suffix is added.
            get;
            set;
        }
		
        /// <summary>
        /// Address Family.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string addressFamily
        {
            get;
            set;
        }
		
        /// <summary>
        /// Port Number.
        /// 
        /// Port Number of the listening service on Target. If this attribute is ommitted, the default port is rdma/4420.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int? portNumber
        {
            // Null means "default port". 0 is not treated as default and is sent as port 0.
            get;
            set;
        }
		
        /// <summary>
        /// Whether portNumber field was specified.
        /// <returns>true if portNumber was specified</returns>
        /// </summary>
        public bool ShouldSerializeportNumber()
        {
            // When the element is left out, the target's default listening port is used, as
            // described above.
            return (this.portNumber != null);
        }
	}
    /// <summary>
    /// Customization spec for creation of NVMe controller.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(HostNvmeDiscoverSpec))]
    [XmlInclude(typeof(HostNvmeConnectSpec))]
    public class HostNvmeSpec : DynamicData
    {
        /// <summary>
        /// Specifies the HBA name to connect a remote controller.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string hbaName
        {
            // HostNvmeDiscoverSpec and HostNvmeConnectSpec inherit this field. XmlInclude on this
            // class lets them appear where HostNvmeSpec is declared.
            get;
            set;
        }
		
        /// <summary>
        /// NVMe Transport parameters for connection.
        /// 
        /// If no Transport parameters are specified use the same transport type
        /// and transport address as the discovery connection.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostNvmeTransportParameters transportParameters
        {
            // The declared type is the base class. XmlSerializer can write and read the FC, RDMA
            // or opaque subclasses here only because HostNvmeTransportParameters lists them with
            // XmlInclude; a new subclass must be added there too. Null means the discovery
            // connection's transport type and address are reused.
            get;
            set;
        }
	}
    /// <summary>
    /// NVMe topology information that describes storage array connectivity.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNvmeTopology : DynamicData
    {
        /// <summary>
        /// List of Host Bus Adapters (HBA) in the system.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostNvmeTopologyInterface[] adapter
        {
            get;
            set;
        }
	}
    /// <summary>
    /// NVMe topology of a HBA.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostNvmeTopologyInterface : DynamicData
    {
        /// <summary>
        /// The unique Id of the HBA.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string key
        {
            get;
            set;
        }
		
        /// <summary>
        /// The Host Bus Adapter.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string adapter
        {
            get;
            set;
        }
		
        /// <summary>
        /// List of NVMe controllers that are connected to this target transport
        /// and host.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostNvmeController[] connectedController
        {
            get;
            set;
        }
	}
    /// <summary>
    /// Vendor specific transport for NVMe-oF.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(HostNvmeOverFibreChannelParameters))]
    [XmlInclude(typeof(HostNvmeOverRdmaParameters))]
    [XmlInclude(typeof(HostNvmeOpaqueTransportParameters))]
    public class HostNvmeTransportParameters : DynamicData
    {
    }
    /// <summary>
    /// Properties of an logical opaque network.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostOpaqueNetworkInfo : DynamicData
    {
        /// <summary>
        /// The global id of the opaque network.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string opaqueNetworkId
        {
            get;
            set;
        }
		
        /// <summary>
        /// The unique name of the opaque network.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string opaqueNetworkName
        {
            get;
            set;
        }
		
        /// <summary>
        /// The type of the opaque network.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string opaqueNetworkType
        {
            get;
            set;
        }
		
        /// <summary>
        /// List of PNICs that an opaque network switch wants to use.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] pnicZone
        {
            get;
            set;
        }
		
        /// <summary>
        /// Capability of this OpaqueNetworkInfo object.
        /// </summary>
        [DataMember]
        [XmlElement]
        public OpaqueNetworkCapability capability
        {
            get;
            set;
        }
		
        /// <summary>
        /// vendor options of opaque network on host.
        /// </summary>
        [DataMember]
        [XmlElement]
        public OptionValue[] extraConfig
        {
            get;
            set;
        }
	}
    /// <summary>
    /// This managed object type is used to represent the properties and
    /// configuration state of the opaque switch on hosts.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostOpaqueSwitch : DynamicData
    {
        /// <summary>
        /// Unique id of the opaque switch.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string key
        {
            get;
            set;
        }
		
        /// <summary>
        /// Name of the opaque switch.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string name
        {
            get;
            set;
        }
		
        /// <summary>
        /// The list of the pnics associated with the opaque switch.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] pnic
        {
            get;
            set;
        }
		
        /// <summary>
        /// The information about the pnic zone that this switch wants
        /// NSX to put a PNIC in.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostOpaqueSwitchPhysicalNicZone[] pnicZone
        {
            get;
            set;
        }
		
        /// <summary>
        /// The status of the switch from NSX.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string status
        {
            get;
            set;
        }
		
        /// <summary>
        /// The vtep associated with the opaque switch.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostVirtualNic[] vtep
        {
            get;
            set;
        }
		
        /// <summary>
        /// vendor options of opaque switch on host.
        /// </summary>
        [DataMember]
        [XmlElement]
        public OptionValue[] extraConfig
        {
            get;
            set;
        }
		
        /// <summary>
        /// vendor-specific feature version of opaque switch on host.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostFeatureCapability[] featureCapability
        {
            get;
            set;
        }
	}
    /// <summary>
    /// Collection of PNICs of the opaque switch.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostOpaqueSwitchPhysicalNicZone : DynamicData
    {
        /// <summary>
        /// Unique id of the physical nic zone.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string key
        {
            get;
            set;
        }
		
        /// <summary>
        /// The list of the pnics associated with the physical nic zone.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] pnicDevice
        {
            get;
            set;
        }
	}
    /// <summary>
    /// Not enough capacity in a single host to meet all reservations.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostOvercommittedEvent : ClusterOvercommittedEvent
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. The type adds no fields to
        /// ClusterOvercommittedEvent.
        /// </summary>
        public HostOvercommittedEvent()
        {
        }
    }
    /// <summary>
    /// The information about a Parallel SCSI host bus adapter.
    /// 
    /// Parallel SCSI adapters are identified by their uid in the ESX. The driver
    /// name used to identify them on the system is included in the model string
    /// as with other HBA's.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostParallelScsiHba : HostHostBusAdapter
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. All data comes from
        /// HostHostBusAdapter.
        /// </summary>
        public HostParallelScsiHba()
        {
        }
    }
    /// <summary>
    /// Transport properties for parallel SCSI target.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostParallelScsiTargetTransport : HostTargetTransport
    {
        public HostParallelScsiTargetTransport()
        {
        }
    }
    /// <summary>
    /// The patch manager locator parameters of the host.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostPatchManagerLocator : DynamicData
    {
        /// <summary>
        /// Path to the manifest file.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string url
        {
            get;
            set;
        }
		
        /// <summary>
        /// Proxy URL string on the order of https://10.101.0.1:8080
        /// </summary>
        [DataMember]
        [XmlElement]
        public string proxy
        {
            get;
            set;
        }
	}
    /// <summary>
    /// The arguments provided in query patch
    /// to connect to remote sites to fetch data.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostPatchManagerPatchManagerOperationSpec : DynamicData
    {
        /// <summary>
        /// Proxy URL string on the order of https://10.101.0.1
        /// </summary>
        [DataMember]
        [XmlElement]
        public string proxy
        {
            get;
            set;
        }
		
        /// <summary>
        /// Proxy port.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int? port
        {
            // Null leaves the port out of the request.
            get;
            set;
        }
		
        /// <summary>
        /// Whether port field was specified.
        /// <returns>true if port was specified</returns>
        /// </summary>
        public bool ShouldSerializeport()
        {
            // The proxy port element is written only when a port has been set.
            return (this.port != null);
        }		
		
        /// <summary>
        /// User name for the source url.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string userName
        {
            get;
            set;
        }
		
        /// <summary>
        /// Password for the source url.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string password
        {
            // This is sent as plain text in the serialized XML.
            get;
            set;
        }
		
        /// <summary>
        /// Command option.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string cmdOption
        {
            get;
            set;
        }
	}
    /// <summary>
    /// This managed object type is used to represent the details of a
    /// patch manager query and install.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostPatchManagerResult : DynamicData
    {
		/// <summary>
		/// Version to be shown in the form yyyy.mm.dd
		/// </summary>
        [DataMember]
        [XmlElement]
        public string version
		{
		    get;
		    set;
		}
		
		/// <summary>
		/// Statuses for the patches found
		/// </summary>
        [DataMember]
        [XmlElement]
        public HostPatchManagerStatus[] status
		{
		    get;
		    set;
		}
		
		/// <summary>
		/// The XML that will be returned to the caller.
		/// </summary>
        [DataMember]
        [XmlElement]
        public string xmlResult
		{
		    // This holds the raw XML result as a string, which is not parsed into objects.
		    get;
		    set;
		}
    }
    /// <summary>
    /// This managed object type is used to represent the description of a patch.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostPatchManagerStatus : DynamicData
    {
        /// <summary>
        /// Patch ID for the patch
        /// </summary>
        [DataMember]
        [XmlElement]
        public string id
        {
            get;
            set;
        }
		
        /// <summary>
        /// Whether or not the patch can be applied.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool applicable
        {
            get;
            set;
        }
		
        /// <summary>
        /// The reason why a patch cannot be applied.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] reason
        {
            // This is filled in to explain why applicable is false.
            get;
            set;
        }
		
        /// <summary>
        /// Whether or not the corresponding VIB has a valid signature.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string integrity
        {
            get;
            set;
        }
		
        /// <summary>
        /// This patch, or its superset, is currently installed
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool installed
        {
            get;
            set;
        }
		
        /// <summary>
        /// Other optional tags that are related to a patch and sent to the caller.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] installState
        {
            get;
            set;
        }
		
        /// <summary>
        /// Prerequisite patch(es) for a patch that are not currently
        /// installed
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostPatchManagerStatusPrerequisitePatch[] prerequisitePatch
        {
            // This lists only prerequisites that are not yet installed.
            get;
            set;
        }
		
        /// <summary>
        /// Installing this patch requires a restart of the host
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool restartRequired
        {
            get;
            set;
        }
		
        /// <summary>
        /// Installing this patch requires a reconnect of the host
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool reconnectRequired
        {
            get;
            set;
        }
		
        /// <summary>
        /// Whether or not the patch installation requires the host to enter
        /// maintenance mode.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool vmOffRequired
        {
            // Despite the name, true means the host must enter maintenance mode.
            get;
            set;
        }
		
        /// <summary>
        /// ID of patches that this one supersedes
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] supersededPatchIds
        {
            get;
            set;
        }
	}
    /// <summary>
    /// This managed object type is used to represent a prerequisite patch for a patch
    /// which is not currently installed.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostPatchManagerStatusPrerequisitePatch : DynamicData
    {
		/// <summary>
		/// Patch ID for the prerequisite patch
		/// </summary>
        [DataMember]
        [XmlElement]
        public string id
		{
		    get;
		    set;
		}
		
		/// <summary>
		/// Other optional tags that are related to a prerequisite patch and sent to
		/// the caller.
		/// </summary>
        [DataMember]
        [XmlElement]
        public string[] installState
		{
		    get;
		    set;
		}
    }
    /// <summary>
    /// The information about a path selection policy available on this host.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostPathSelectionPolicyOption : DynamicData
    {
        /// <summary>
        /// The policy.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ElementDescription policy
        {
            get;
            set;
        }
	}
    /// <summary>
    /// Information about a host PCI hardware device.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostPciDevice : DynamicData
    {
        /// <summary>
        /// The id/key of the device.
        ///  It is constructed as a combination of bus:slot:function
        /// in hexadecimal format with the domain:bus being shown as
        /// a 32bit value and slot:function as a 8bit value.
        /// E.g. '0000:06:1f.1'
        /// </summary>
        [DataMember]
        [XmlElement]
        public string id
        {
            // This string is the device's key. HostNumaNode.pciId, parentBridge and
            // HostPciPassthruConfig.id refer to devices by this same form.
            get;
            set;
        }
		
        /// <summary>
        /// The PCI class id of the device, i.e. the class name designation of the device.
        /// </summary>
        [DataMember]
        [XmlElement]
        public short classId
        {
            get;
            set;
        }
		
        /// <summary>
        /// The bus location where the device is placed.
        /// </summary>
        [DataMember]
        [XmlElement]
        public sbyte bus
        {
            get;
            set;
        }
		
        /// <summary>
        /// The slot in the bus where the device is placed.
        /// </summary>
        [DataMember]
        [XmlElement]
        public sbyte slot
        {
            get;
            set;
        }
		
        /// <summary>
        /// The function of the device.
        /// </summary>
        [DataMember]
        [XmlElement]
        public sbyte function
        {
            get;
            set;
        }
		
        /// <summary>
        /// The vendor id of the device.
        /// </summary>
        [DataMember]
        [XmlElement]
        public short vendorId
        {
            get;
            set;
        }
		
        /// <summary>
        /// The subsystem vendor id of the device. This is usually
        /// the same as the vendor id.
        /// </summary>
        [DataMember]
        [XmlElement]
        public short subVendorId
        {
            get;
            set;
        }
		
        /// <summary>
        /// The vendor name of the device.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string vendorName
        {
            get;
            set;
        }
		
        /// <summary>
        /// The id of the device.
        /// The device id is obtained from the PCI database.
        /// </summary>
        [DataMember]
        [XmlElement]
        public short deviceId
        {
            get;
            set;
        }
		
        /// <summary>
        /// The subsystem id of the device. This is usually
        /// the same as the device id.
        /// </summary>
        [DataMember]
        [XmlElement]
        public short subDeviceId
        {
            get;
            set;
        }
		
        /// <summary>
        /// The id of the bridge (upstream PCI device) to which this device is connected.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string parentBridge
        {
            // This holds the id string of another HostPciDevice, in the same form as id.
            get;
            set;
        }
		
        /// <summary>
        /// The device name of the device. This corresponds to the device name
        /// reported in the PCI database.
        /// 
        /// The device name is obtained from the PCI database.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string deviceName
        {
            get;
            set;
        }
	}
    /// <summary>
    /// Properties of a host PCIe Host Bus Adapter.
    /// PCIe adapter is identified by its uid in the ESX server.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostPcieHba : HostHostBusAdapter
    {
        public HostPcieHba()
        {
        }
    }
    /// <summary>
    /// Properties of a host PCIe HBA target.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostPcieTargetTransport : HostTargetTransport
    {
        public HostPcieTargetTransport()
        {
        }
    }
    /// <summary>
    /// Sets the PCI passthrough enabled or disabled on a device.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(HostSriovConfig))]
    public class HostPciPassthruConfig : DynamicData
    {
        /// <summary>
        /// Id of the PCI device.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string id
        {
            // HostSriovConfig can be passed where this type is declared only because of the
            // XmlInclude on this class.
            get;
            set;
        }
		
        /// <summary>
        /// Whether passthru should be enabled on the device.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool passthruEnabled
        {
            get;
            set;
        }
		
        /// <summary>
        /// Whether changes to SR-IOV capabilities should be applied now. If the argument
        /// is omitted or unset, you should expect the changes to apply after system restart.
        /// 
        /// If the argument is set to true, the ESX will restart with no virtual machines
        /// running so that changes take place immediately. Otherwise, you must power off all the
        /// virtual machines running on this host and reboot the host to change the SR-IOV capability.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool? applyNow
        {
            // Null and false both defer the change until reboot. True restarts the host.
            get;
            set;
        }
		
        /// <summary>
        /// Whether applyNow field was specified.
        /// <returns>true if applyNow was specified</returns>
        /// </summary>
        public bool ShouldSerializeapplyNow()
        {
            // Leaving out applyNow means the SR-IOV changes take effect after a host restart. Only
            // an explicit true asks for an immediate restart with no VMs running.
            return (this.applyNow != null);
        }
	}
}
