namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Linq;
    
    
    /// <summary>
    /// Provides statistics about a distributed virtual switch port.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DistributedVirtualSwitchPortStatistics")]
    [XmlType(Namespace="urn:vim25")]
    public class DistributedVirtualSwitchPortStatistics :
        Vim25Api.DynamicData
    {
        
        /// <summary>
        /// The plain long counters have no ShouldSerialize pair, so XmlSerializer always writes
        /// them. A counter that was never assigned goes out as 0, not as an absent element.
        /// </summary>
        private long packetsInMulticastField;
        
        private long packetsOutMulticastField;
        
        private long bytesInMulticastField;
        
        private long bytesOutMulticastField;
        
        private long packetsInUnicastField;
        
        private long packetsOutUnicastField;
        
        private long bytesInUnicastField;
        
        private long bytesOutUnicastField;
        
        private long packetsInBroadcastField;
        
        private long packetsOutBroadcastField;
        
        private long bytesInBroadcastField;
        
        private long bytesOutBroadcastField;
        
        private long packetsInDroppedField;
        
        private long packetsOutDroppedField;
        
        private long packetsInExceptionField;
        
        private long packetsOutExceptionField;
        
        /// <summary>
        /// These two counters are nullable, unlike the other statistics, so "not reported" can be
        /// told apart from 0. Their ShouldSerialize methods drop the element when they are null.
        /// </summary>
        private System.Nullable<long> bytesInFromPnicField;
        
        private System.Nullable<long> bytesOutToPnicField;

        [DataMember(Name="packetsInMulticast")]
        [XmlElement("packetsInMulticast")]
        public long packetsInMulticast {
            get {
                return this.packetsInMulticastField;
            }
            set {
                this.packetsInMulticastField = value;
            }
        }
        
        [DataMember(Name="packetsOutMulticast")]
        [XmlElement("packetsOutMulticast")]
        public long packetsOutMulticast {
            get {
                return this.packetsOutMulticastField;
            }
            set {
                this.packetsOutMulticastField = value;
            }
        }
        
        [DataMember(Name="bytesInMulticast")]
        [XmlElement("bytesInMulticast")]
        public long bytesInMulticast {
            get {
                return this.bytesInMulticastField;
            }
            set {
                this.bytesInMulticastField = value;
            }
        }
        
        [DataMember(Name="bytesOutMulticast")]
        [XmlElement("bytesOutMulticast")]
        public long bytesOutMulticast {
            get {
                return this.bytesOutMulticastField;
            }
            set {
                this.bytesOutMulticastField = value;
            }
        }
        
        [DataMember(Name="packetsInUnicast")]
        [XmlElement("packetsInUnicast")]
        public long packetsInUnicast {
            get {
                return this.packetsInUnicastField;
            }
            set {
                this.packetsInUnicastField = value;
            }
        }
        
        [DataMember(Name="packetsOutUnicast")]
        [XmlElement("packetsOutUnicast")]
        public long packetsOutUnicast {
            get {
                return this.packetsOutUnicastField;
            }
            set {
                this.packetsOutUnicastField = value;
            }
        }
        
        [DataMember(Name="bytesInUnicast")]
        [XmlElement("bytesInUnicast")]
        public long bytesInUnicast {
            get {
                return this.bytesInUnicastField;
            }
            set {
                this.bytesInUnicastField = value;
            }
        }
        
        [DataMember(Name="bytesOutUnicast")]
        [XmlElement("bytesOutUnicast")]
        public long bytesOutUnicast {
            get {
                return this.bytesOutUnicastField;
            }
            set {
                this.bytesOutUnicastField = value;
            }
        }
        
        [DataMember(Name="packetsInBroadcast")]
        [XmlElement("packetsInBroadcast")]
        public long packetsInBroadcast {
            get {
                return this.packetsInBroadcastField;
            }
            set {
                this.packetsInBroadcastField = value;
            }
        }
        
        [DataMember(Name="packetsOutBroadcast")]
        [XmlElement("packetsOutBroadcast")]
        public long packetsOutBroadcast {
            get {
                return this.packetsOutBroadcastField;
            }
            set {
                this.packetsOutBroadcastField = value;
            }
        }
        
        [DataMember(Name="bytesInBroadcast")]
        [XmlElement("bytesInBroadcast")]
        public long bytesInBroadcast {
            get {
                return this.bytesInBroadcastField;
            }
            set {
                this.bytesInBroadcastField = value;
            }
        }
        
        [DataMember(Name="bytesOutBroadcast")]
        [XmlElement("bytesOutBroadcast")]
        public long bytesOutBroadcast {
            get {
                return this.bytesOutBroadcastField;
            }
            set {
                this.bytesOutBroadcastField = value;
            }
        }
        
        [DataMember(Name="packetsInDropped")]
        [XmlElement("packetsInDropped")]
        public long packetsInDropped {
            get {
                return this.packetsInDroppedField;
            }
            set {
                this.packetsInDroppedField = value;
            }
        }
        
        [DataMember(Name="packetsOutDropped")]
        [XmlElement("packetsOutDropped")]
        public long packetsOutDropped {
            get {
                return this.packetsOutDroppedField;
            }
            set {
                this.packetsOutDroppedField = value;
            }
        }
        
        [DataMember(Name="packetsInException")]
        [XmlElement("packetsInException")]
        public long packetsInException {
            get {
                return this.packetsInExceptionField;
            }
            set {
                this.packetsInExceptionField = value;
            }
        }
        
        [DataMember(Name="packetsOutException")]
        [XmlElement("packetsOutException")]
        public long packetsOutException {
            get {
                return this.packetsOutExceptionField;
            }
            set {
                this.packetsOutExceptionField = value;
            }
        }
        
        /// <summary>
        /// IsRequired=false only relaxes the data contract check on read. Under
        /// DataContractSerializer a null member is still written as a nil element, because
        /// EmitDefaultValue is left at its default. The ShouldSerialize method below only affects
        /// XmlSerializer.
        /// </summary>
        [DataMember(Name="bytesInFromPnic", IsRequired=false)]
        [XmlElement("bytesInFromPnic")]
        public System.Nullable<long> bytesInFromPnic {
            get {
                return this.bytesInFromPnicField;
            }
            set {
                this.bytesInFromPnicField = value;
            }
        }
        
        [DataMember(Name="bytesOutToPnic", IsRequired=false)]
        [XmlElement("bytesOutToPnic")]
        public System.Nullable<long> bytesOutToPnic {
            get {
                return this.bytesOutToPnicField;
            }
            set {
                this.bytesOutToPnicField = value;
            }
        }

        /// <summary>
        /// XmlSerializer calls this by naming convention and leaves out the bytesInFromPnic element
        /// when it returns false. An unset counter is therefore absent on the wire, not sent as
        /// xsi:nil or zero. Renaming the property without renaming this method breaks that pairing
        /// without any error.
        /// </summary>
        public bool ShouldSerializebytesInFromPnic() {
            return (this.bytesInFromPnicField.HasValue);
        }

        /// <summary>
        /// This is the same convention as ShouldSerializebytesInFromPnic. When bytesOutToPnic is
        /// null, its element is left out of the XML.
        /// </summary>
        public bool ShouldSerializebytesOutToPnic() {
            return (this.bytesOutToPnicField.HasValue);
        }
    }
    
    /// <summary>
    /// Product specification for distributed virtual switch.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DistributedVirtualSwitchProductSpec")]
    [XmlType(Namespace="urn:vim25")]
    public class DistributedVirtualSwitchProductSpec :
        Vim25Api.DynamicData
    {
        
        private string nameField;
        
        private string vendorField;
        
        private string versionField;
        
        private string buildField;
        
        private string forwardingClassField;
        
        private string bundleIdField;
        
        private string bundleUrlField;

        /// <summary>
        /// Name of product.
        /// </summary>
        [DataMember(Name="name", IsRequired=false)]
        [XmlElement("name")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// Vendor of distributed virtual switch product.
        /// </summary>
        [DataMember(Name="vendor", IsRequired=false)]
        [XmlElement("vendor")]
        public string vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }
        
        /// <summary>
        /// Version of distributed virtual switch product.
        /// </summary>
        [DataMember(Name="version", IsRequired=false)]
        [XmlElement("version")]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <summary>
        /// Build number for distributed virtual switch product.
        /// </summary>
        [DataMember(Name="build", IsRequired=false)]
        [XmlElement("build")]
        public string build {
            get {
                return this.buildField;
            }
            set {
                this.buildField = value;
            }
        }
        
        /// <summary>
        /// Packet forwarding class of distributed virtual switch product.
        /// </summary>
        [DataMember(Name="forwardingClass", IsRequired=false)]
        [XmlElement("forwardingClass")]
        public string forwardingClass {
            get {
                return this.forwardingClassField;
            }
            set {
                this.forwardingClassField = value;
            }
        }
        
        /// <summary>
        /// Id of product bundle encompassing distributed virtual switch.
        /// </summary>
        [DataMember(Name="bundleId", IsRequired=false)]
        [XmlElement("bundleId")]
        public string bundleId {
            get {
                return this.bundleIdField;
            }
            set {
                this.bundleIdField = value;
            }
        }
        
        /// <summary>
        /// Download url for product bundle encompassing distributed virtual switch.
        /// </summary>
        [DataMember(Name="bundleUrl", IsRequired=false)]
        [XmlElement("bundleUrl")]
        public string bundleUrl {
            get {
                return this.bundleUrlField;
            }
            set {
                this.bundleUrlField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents a domain that was not found.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DomainNotFound")]
    [XmlType(Namespace="urn:vim25")]
    public class DomainNotFound :
        Vim25Api.ActiveDirectoryFault
    {
        
        private string domainNameField;

        [DataMember(Name="domainName")]
        [XmlElement("domainName")]
        public string domainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
    }
    
    /// <summary>
    /// Deprecated as of VI API 2.5, use DrsDisabledEvent.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsDisabledEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsDisabledEvent :
        Vim25Api.ClusterEvent
    {
    }
    
    [Serializable()]
    [DataContract(Name="DrsDisabledOnVm")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsDisabledOnVm :
        Vim25Api.VimFault
    {
    }
    
    /// <summary>
    /// Deprecated as of VI API 2.5, use DrsEnabledEvent.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsEnabledEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsEnabledEvent :
        Vim25Api.ClusterEvent
    {
        
        private string behaviorField;

        /// <summary>
        /// Deprecated as of VI API 2.5, use ClusterDrsConfigInfo.defaultVmBehavior
        /// </summary>
        [DataMember(Name="behavior", IsRequired=false)]
        [XmlElement("behavior")]
        public string behavior {
            get {
                return this.behaviorField;
            }
            set {
                this.behaviorField = value;
            }
        }
    }
    
    /// <summary>
    /// Deprecated as of VI API 2.5, use DrsEnteredStandbyModeEvent.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsEnteredStandbyModeEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsEnteredStandbyModeEvent :
        Vim25Api.EnteredStandbyModeEvent
    {
    }
    
    /// <summary>
    /// Deprecated as of VI API 2.5, use DrsEnteringStandbyModeEvent.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsEnteringStandbyModeEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsEnteringStandbyModeEvent :
        Vim25Api.EnteringStandbyModeEvent
    {
    }
    
    /// <summary>
    /// Deprecated as of VI API 2.5, use DrsExitedStandbyModeEvent.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsExitedStandbyModeEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsExitedStandbyModeEvent :
        Vim25Api.ExitedStandbyModeEvent
    {
    }
    
    /// <summary>
    /// Deprecated as of VI API 2.5, use DrsExitingStandbyModeEvent.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsExitingStandbyModeEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsExitingStandbyModeEvent :
        Vim25Api.ExitingStandbyModeEvent
    {
    }
    
    /// <summary>
    /// Deprecated as of VI API 2.5, use DrsExitStandbyModeFailedEvent.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsExitStandbyModeFailedEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsExitStandbyModeFailedEvent :
        Vim25Api.ExitStandbyModeFailedEvent
    {
    }
    
    /// <summary>
    /// Deprecated as of VI API 2.5, use DrsInvocationFailedEvent.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsInvocationFailedEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsInvocationFailedEvent :
        Vim25Api.ClusterEvent
    {
    }
    
    /// <summary>
    /// Deprecated as of VI API 2.5, use DrsRecoveredFromFailureEvent.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsRecoveredFromFailureEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsRecoveredFromFailureEvent :
        Vim25Api.ClusterEvent
    {
    }
    
    /// <summary>
    /// Deprecated as of VI API 2.0. DRS resource configure on a host failed.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsResourceConfigureFailedEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsResourceConfigureFailedEvent :
        Vim25Api.HostEvent
    {
        
        private Vim25Api.LocalizedMethodFault reasonField;

        [DataMember(Name="reason")]
        [XmlElement("reason")]
        public Vim25Api.LocalizedMethodFault reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }
    
    /// <summary>
    /// Deprecated as of VI API 2.0. DRS resource configure on a host has finished successfully and is in sync with that of the vCenter Agent.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsResourceConfigureSyncedEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsResourceConfigureSyncedEvent :
        Vim25Api.HostEvent
    {
    }
    
    /// <summary>
    /// This event records that a particular DRS rule is followed.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsRuleComplianceEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsRuleComplianceEvent :
        Vim25Api.VmEvent
    {
    }
    
    /// <summary>
    /// This event records that a particular DRS rule is not currently being followed. This is normally caused when DRS cannot find a host that has enough resources to fulfill all the constraints of a particular rule.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsRuleViolationEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsRuleViolationEvent :
        Vim25Api.VmEvent
    {
    }
    
    /// <summary>
    /// This event reports the number of DRS rules that are not currently being followed because this violation is considered acceptable or temporary.
    /// A typical example is the case where a maintenance operation is being performed on a host that prevents DRS from making sure that all the rules are being followed.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsSoftRuleViolationEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsSoftRuleViolationEvent :
        Vim25Api.VmEvent
    {
    }
    
    /// <summary>
    /// Deprecated as of VI API 2.5, use DrsVmMigratedEvent.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsVmMigratedEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsVmMigratedEvent :
        Vim25Api.VmMigratedEvent
    {
    }
    
    /// <summary>
    /// Indicates that virtual machine has a setting that could potentially interfere with the use of vMotion.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsVmotionIncompatibleFault")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsVmotionIncompatibleFault :
        Vim25Api.VirtualHardwareCompatibilityIssue
    {
        
        private Vim25Api.ManagedObjectReference hostField;

        /// <summary>
        /// In the case where the virtual machine is powered on, this is the host on which the virtual machine is running.
        /// In the case where the virtual machine is powered off, the host is empty.
        /// </summary>
        [DataMember(Name="host", IsRequired=false)]
        [XmlElement("host")]
        public Vim25Api.ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
    }
    
    /// <summary>
    /// Deprecated as of VI API 2.5, use DrsVmPoweredOnEvent.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DrsVmPoweredOnEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DrsVmPoweredOnEvent :
        Vim25Api.VmPoweredOnEvent
    {
    }
    
    /// <summary>
    /// This exception is thrown when duplicate vSAN storage devices are added.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DuplicateDisks")]
    [XmlType(Namespace="urn:vim25")]
    public class DuplicateDisks :
        Vim25Api.VsanDiskFault
    {
    }
    
    /// <summary>
    /// This event records a duplicate IP that is detected by hostd, using the ARP protocol.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DuplicateIpDetectedEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DuplicateIpDetectedEvent :
        Vim25Api.HostEvent
    {
        
        private string duplicateIPField;
        
        private string macAddressField;

        /// <summary>
        /// IPv4 address of a host esx1 that detected a duplicate IP address on another host esx2. This is the IP address of esx2 that esx1 detected as a duplicate for its own IP address.
        /// </summary>
        [DataMember(Name="duplicateIP")]
        [XmlElement("duplicateIP")]
        public string duplicateIP {
            get {
                return this.duplicateIPField;
            }
            set {
                this.duplicateIPField = value;
            }
        }
        
        /// <summary>
        /// MAC address of the source of the ARP response. (ARP detects IPV4 addresses only)
        /// </summary>
        [DataMember(Name="macAddress")]
        [XmlElement("macAddress")]
        public string macAddress {
            get {
                return this.macAddressField;
            }
            set {
                this.macAddressField = value;
            }
        }
    }
    
    /// <summary>
    /// An attempt to create or copy a file, folder or object failed because an object with this name already exists.
    /// Additional reasons for this type of failure may exist.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DuplicateName")]
    [XmlType(Namespace="urn:vim25")]
    public class DuplicateName :
        Vim25Api.VimFault
    {
        
        private string nameField;
        
        private Vim25Api.ManagedObjectReference objectField;

        /// <summary>
        /// The name of the object.
        /// </summary>
        [DataMember(Name="name")]
        [XmlElement("name")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// The object that has already the name ${name}.
        /// </summary>
        [DataMember(Name="object")]
        [XmlElement("object")]
        public Vim25Api.ManagedObjectReference @object {
            // The @ prefix escapes the C# keyword object. The wire name stays "object" through
            // both the XmlElement and DataMember names.
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }
    }
    
    /// <summary>
    /// This exception is thrown when a network interface card is used to contribute to multiple vSAN networks.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DuplicateVsanNetworkInterface")]
    [XmlType(Namespace="urn:vim25")]
    public class DuplicateVsanNetworkInterface :
        Vim25Api.VsanFault
    {
        
        private string deviceField;

        [DataMember(Name="device")]
        [XmlElement("device")]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
    }
    
    /// <summary>
    /// This event records the import of one or more portgroups on a distributed virtual switch. This only accounts for new portgroups created as a result of the import. It does not represent reconfiguration of a portgroup that already exists. People interested in the reconfiguration impact of importing a portgroup config should listen for the DVPortgroupReconfiguredEvent, DVPortgroupRenamedEvent events.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DvpgImportEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DvpgImportEvent :
        Vim25Api.DVPortgroupEvent
    {
        
        private string importTypeField;

        [DataMember(Name="importType")]
        [XmlElement("importType")]
        public string importType {
            get {
                return this.importTypeField;
            }
            set {
                this.importTypeField = value;
            }
        }
    }
    
    /// <summary>
    /// This event records the restoration of a portgroup. It does not record reconfiguration of the portgroup during the restore operation. People interested in the reconfiguration impact of restoring a port should listen for the DVPortgroupReconfiguredEvent, DVPortgroupRenamedEvent events.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DvpgRestoreEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DvpgRestoreEvent :
        Vim25Api.DVPortgroupEvent
    {
    }
    
    /// <summary>
    /// Properties of a distributed virtual port in the current configuration of a distributed virtual switch.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortConfigInfo")]
    [XmlType(Namespace="urn:vim25")]
    public class DVPortConfigInfo :
        Vim25Api.DynamicData
    {
        
        private string nameField;
        
        /// <summary>
        /// An array marked with XmlElement is written as repeated scope elements with no wrapper
        /// element. A null array writes nothing, and on read an absent element leaves the array
        /// null rather than empty.
        /// </summary>
        private Vim25Api.ManagedObjectReference[] scopeField;
        
        private string descriptionField;
        
        private Vim25Api.DVPortSetting settingField;
        
        private string configVersionField;

        /// <summary>
        /// The logical name of the distributed virtual port on the host.
        /// </summary>
        [DataMember(Name="name")]
        [XmlElement("name")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// Scope of this distributed virtual port config info applies to
        /// </summary>
        [DataMember(Name="scope", IsRequired=false)]
        [XmlElement("scope")]
        public Vim25Api.ManagedObjectReference[] scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        /// <summary>
        /// Arbitrary information stored with this distributed virtual port.
        /// </summary>
        [DataMember(Name="description", IsRequired=false)]
        [XmlElement("description")]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <summary>
        /// A group of settings that are specific to distributed virtual port type.
        /// </summary>
        [DataMember(Name="setting")]
        [XmlElement("setting")]
        public Vim25Api.DVPortSetting setting {
            get {
                return this.settingField;
            }
            set {
                this.settingField = value;
            }
        }
        
        /// <summary>
        /// Sequence number indicating the current version of the config info.
        /// </summary>
        [DataMember(Name="configVersion")]
        [XmlElement("configVersion")]
        public string configVersion {
            get {
                return this.configVersionField;
            }
            set {
                this.configVersionField = value;
            }
        }
    }
    
    /// <summary>
    /// Specification of changes to a distributed virtual port. This specification is used for reconfiguration.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortConfigSpec")]
    [XmlType(Namespace="urn:vim25")]
    public class DVPortConfigSpec :
        Vim25Api.DynamicData
    {
        
        private string operationField;
        
        private string keyField;
        
        private string nameField;
        
        private Vim25Api.ManagedObjectReference[] scopeField;
        
        private string descriptionField;
        
        private Vim25Api.DVPortSetting settingField;
        
        private string configVersionField;

        /// <summary>
        /// Type of operation to perform on the distributed virtual port.
        /// </summary>
        [DataMember(Name="operation")]
        [XmlElement("operation")]
        public string operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
        
        /// <summary>
        /// Required in "edit" operation to indicate which distributed virtual port on the host to modify or remove.
        /// </summary>
        [DataMember(Name="key", IsRequired=false)]
        [XmlElement("key")]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <summary>
        /// The logical name for the distributed virtual port on the host. Must be supplied in the "add" operation and must match existing port in "edit" operation.
        /// </summary>
        [DataMember(Name="name", IsRequired=false)]
        [XmlElement("name")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// Scope of this distributed virtual port config info applies to
        /// </summary>
        [DataMember(Name="scope", IsRequired=false)]
        [XmlElement("scope")]
        public Vim25Api.ManagedObjectReference[] scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        /// <summary>
        /// Arbitrary information stored with this distributed virtual port.
        /// </summary>
        [DataMember(Name="description", IsRequired=false)]
        [XmlElement("description")]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <summary>
        /// A group of settings that are specific to distributed virtual port type.
        /// </summary>
        [DataMember(Name="setting", IsRequired=false)]
        [XmlElement("setting")]
        public Vim25Api.DVPortSetting setting {
            get {
                return this.settingField;
            }
            set {
                this.settingField = value;
            }
        }
        
        /// <summary>
        /// Sequence number indicating the current version of the config info.
        /// </summary>
        [DataMember(Name="configVersion", IsRequired=false)]
        [XmlElement("configVersion")]
        public string configVersion {
            get {
                return this.configVersionField;
            }
            set {
                this.configVersionField = value;
            }
        }
    }
    
    /// <summary>
    /// Properties of a distributed virtual portgroup in the current configuration of a distributed virtual switch
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortgroupConfigInfo")]
    [XmlType(Namespace="urn:vim25")]
    public class DVPortgroupConfigInfo :
        Vim25Api.DynamicData
    {
        
        private string keyField;
        
        private string nameField;
        
        /// <summary>
        /// numPorts is a plain int here but nullable in DVPortgroupConfigSpec. Config info always
        /// reports a count, while a spec must be able to leave the count out.
        /// </summary>
        private int numPortsField;
        
        private Vim25Api.ManagedObjectReference distributedVirtualSwitchField;
        
        private Vim25Api.DVPortSetting defaultPortConfigField;
        
        private string descriptionField;
        
        private string typeField;
        
        private string backingTypeField;
        
        private Vim25Api.DVPortgroupPolicy policyField;
        
        private string portNameFormatField;
        
        /// <summary>
        /// When no scope elements are present, the array is left null rather than empty. Callers
        /// checking for the unscoped case described on the property should test for both null and
        /// zero length.
        /// </summary>
        private Vim25Api.ManagedObjectReference[] scopeField;
        
        private Vim25Api.DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificConfigField;
        
        private string configVersionField;
        
        private System.Nullable<bool> autoExpandField;
        
        private string vmVnicNetworkResourcePoolKeyField;
        
        private System.Nullable<bool> uplinkField;
        
        private string transportZoneUuidField;
        
        private string transportZoneNameField;
        
        private string logicalSwitchUuidField;
        
        private string segmentIdField;

        /// <summary>
        /// Key of this distributed virtual portgroup.
        /// </summary>
        [DataMember(Name="key")]
        [XmlElement("key")]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <summary>
        /// Name of this distributed virtual portgroup.
        /// </summary>
        [DataMember(Name="name")]
        [XmlElement("name")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// Number of ports available on this distributed virtual portgroup.
        /// </summary>
        [DataMember(Name="numPorts")]
        [XmlElement("numPorts")]
        public int numPorts {
            get {
                return this.numPortsField;
            }
            set {
                this.numPortsField = value;
            }
        }
        
        /// <summary>
        /// The distributed virtual switch to which this portgroup belongs.
        /// </summary>
        [DataMember(Name="distributedVirtualSwitch")]
        [XmlElement("distributedVirtualSwitch")]
        public Vim25Api.ManagedObjectReference distributedVirtualSwitch {
            get {
                return this.distributedVirtualSwitchField;
            }
            set {
                this.distributedVirtualSwitchField = value;
            }
        }
        
        /// <summary>
        /// The default portgroup settings that are used for creating a new distributed virtual port on this distributed virtual portgroup.
        /// </summary>
        [DataMember(Name="defaultPortConfig")]
        [XmlElement("defaultPortConfig")]
        public Vim25Api.DVPortSetting defaultPortConfig {
            get {
                return this.defaultPortConfigField;
            }
            set {
                this.defaultPortConfigField = value;
            }
        }
        
        /// <summary>
        /// Arbitrary information stored with this distributed virtual portgroup.
        /// </summary>
        [DataMember(Name="description", IsRequired=false)]
        [XmlElement("description")]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <summary>
        /// Type of distributed virtual portgroup.
        /// See DistributedVirtualSwitchPortConnection.portgroupKey
        /// </summary>
        [DataMember(Name="type")]
        [XmlElement("type")]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <summary>
        /// Network backing for this distributed virtual portgroup.
        /// </summary>
        [DataMember(Name="backingType")]
        [XmlElement("backingType")]
        public string backingType {
            get {
                return this.backingTypeField;
            }
            set {
                this.backingTypeField = value;
            }
        }
        
        /// <summary>
        /// Policy indicating allowed operations on this distributed virtual portgroup.
        /// </summary>
        [DataMember(Name="policy")]
        [XmlElement("policy")]
        public Vim25Api.DVPortgroupPolicy policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
        
        /// <summary>
        /// Token that can be used as portName property in portgroup DistributedVirtualSwitchPortConnection.
        /// When a port is created against such a portgroup and the portName property is set to the value labeled as &quot;Within distributed virtual portgroup&quot; in getPortName method in DistributedVirtualPortgroup managed object, the resulting name of the port has form of &lt;portgroup name&gt;:&lt;portName format token&gt;.
        /// </summary>
        [DataMember(Name="portNameFormat")]
        [XmlElement("portNameFormat")]
        public string portNameFormat {
            get {
                return this.portNameFormatField;
            }
            set {
                this.portNameFormatField = value;
            }
        }
        
        /// <summary>
        /// The entities where the portgroup is applicable, hosts or distributed switches.
        /// Port placement is also restricted to this scope. For example, when a host is part of the scope, only ports associated with this host can be created.
        /// Empty scope indicates an old version of the object which did not support scope. In this case, the portgroup is unscoped.
        /// </summary>
        [DataMember(Name="scope")]
        [XmlElement("scope")]
        public Vim25Api.ManagedObjectReference[] scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        /// <summary>
        /// Vendor specific configuration for this portgroup.
        /// </summary>
        [DataMember(Name="vendorSpecificConfig", IsRequired=false)]
        [XmlElement("vendorSpecificConfig")]
        public Vim25Api.DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificConfig {
            get {
                return this.vendorSpecificConfigField;
            }
            set {
                this.vendorSpecificConfigField = value;
            }
        }
        
        /// <summary>
        /// Sequence number indicating the current version of the config info.
        /// </summary>
        [DataMember(Name="configVersion")]
        [XmlElement("configVersion")]
        public string configVersion {
            get {
                return this.configVersionField;
            }
            set {
                this.configVersionField = value;
            }
        }
        
        /// <summary>
        /// Automatically sets the number of ports to support the allocation of new ports. 
        /// If a port is required but unavailable some other error condition may result (e.g. no host resources).
        /// This property is supported on &lt;headref linkend=&quot;vim.dvs.EvtetoDistributedVirtualSwitch&quot;&gt;&lt;/headref&gt; version 4.1.0 or later.
        /// </summary>
        [DataMember(Name="autoExpand", IsRequired=false)]
        [XmlElement("autoExpand")]
        public System.Nullable<bool> autoExpand {
            get {
                return this.autoExpandField;
            }
            set {
                this.autoExpandField = value;
            }
        }
        
        /// <summary>
        /// Specifies connection that will be modified by the network resource pool. If this property was not specified, then the portgroup will not be modified by the network resource pool.
        /// </summary>
        [DataMember(Name="vmVnicNetworkResourcePoolKey", IsRequired=false)]
        [XmlElement("vmVnicNetworkResourcePoolKey")]
        public string vmVnicNetworkResourcePoolKey {
            get {
                return this.vmVnicNetworkResourcePoolKeyField;
            }
            set {
                this.vmVnicNetworkResourcePoolKeyField = value;
            }
        }
        
        /// <summary>
        /// This fields indicates if the portgroup is an uplink portgroup. See &lt;headref linkend=&quot;vim.host.PortGroup&quot;&gt;host.PortGroup&lt;/headref&gt;. Uplink portgroups are not available for every host.
        /// This fields is deprecated.Please use uplinkPortgroup property in &lt;headref linkend=&quot;vim.dvs.EvtetoDistributedVirtualSwitch&quot;&gt;evtetoDistributedVirtualSwitch&lt;/headref&gt;. 
        /// </summary>
        [DataMember(Name="uplink", IsRequired=false)]
        [XmlElement("uplink")]
        public System.Nullable<bool> uplink {
            get {
                return this.uplinkField;
            }
            set {
                this.uplinkField = value;
            }
        }
        
        /// <summary>
        /// The transport-zone UUID
        /// </summary>
        [DataMember(Name="transportZoneUuid", IsRequired=false)]
        [XmlElement("transportZoneUuid")]
        public string transportZoneUuid {
            get {
                return this.transportZoneUuidField;
            }
            set {
                this.transportZoneUuidField = value;
            }
        }
        
        /// <summary>
        /// The transport-zone name
        /// </summary>
        [DataMember(Name="transportZoneName", IsRequired=false)]
        [XmlElement("transportZoneName")]
        public string transportZoneName {
            get {
                return this.transportZoneNameField;
            }
            set {
                this.transportZoneNameField = value;
            }
        }
        
        /// <summary>
        /// The logical switch uuid
        /// </summary>
        [DataMember(Name="logicalSwitchUuid", IsRequired=false)]
        [XmlElement("logicalSwitchUuid")]
        public string logicalSwitchUuid {
            get {
                return this.logicalSwitchUuidField;
            }
            set {
                this.logicalSwitchUuidField = value;
            }
        }
        
        /// <summary>
        /// The segment id
        /// </summary>
        [DataMember(Name="segmentId", IsRequired=false)]
        [XmlElement("segmentId")]
        public string segmentId {
            get {
                return this.segmentIdField;
            }
            set {
                this.segmentIdField = value;
            }
        }

        /// <summary>
        /// autoExpand is only written when it has a value. A portgroup that never set it carries no
        /// autoExpand element, which is different from sending false.
        /// </summary>
        public bool ShouldSerializeautoExpand() {
            return (this.autoExpandField.HasValue);
        }

        /// <summary>
        /// uplink is only written when it has a value. Leaving it null keeps the element off the
        /// wire entirely.
        /// </summary>
        public bool ShouldSerializeuplink() {
            return (this.uplinkField.HasValue);
        }
    }
    
    /// <summary>
    /// Specification of a distributed virtual portgroup. This specification is used for reconfiguration.
    /// If configSpec.configVersion does not match that of the target object on ReconfigureDVPortgroup_Task invocation, a ConcurrentAccess fault will be thrown.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortgroupConfigSpec")]
    [XmlType(Namespace="urn:vim25")]
    public class DVPortgroupConfigSpec :
        Vim25Api.DynamicData
    {
        
        /// <summary>
        /// Per the property comment, an empty string is required on create. Null omits the element,
        /// which on edit skips the version check.
        /// </summary>
        private string configVersionField;
        
        private string nameField;
        
        /// <summary>
        /// This is nullable so that a create or edit spec can omit the port count. See
        /// ShouldSerializenumPorts.
        /// </summary>
        private System.Nullable<int> numPortsField;
        
        private string portNameFormatField;
        
        private Vim25Api.DVPortSetting defaultPortConfigField;
        
        private string descriptionField;
        
        private string typeField;
        
        private string backingTypeField;
        
        private Vim25Api.ManagedObjectReference[] scopeField;
        
        private Vim25Api.DVPortgroupPolicy policyField;
        
        private Vim25Api.DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificConfigField;
        
        private System.Nullable<bool> autoExpandField;
        
        private string vmVnicNetworkResourcePoolKeyField;
        
        private string transportZoneUuidField;
        
        private string transportZoneNameField;
        
        private string logicalSwitchUuidField;
        
        /// <summary>
        /// Every reference and string member here is omitted by XmlSerializer when null. An edit
        /// spec can therefore carry only the fields being changed.
        /// </summary>
        private string segmentIdField;

        /// <summary>
        /// Sequence number indicating the target version of the config info.
        /// In a create operation, configVersion is required to be an empty string.
        /// In edit operation, if configVersion is missing or empty, the config version on the target distributed virtual portgroup will not be checked.
        /// </summary>
        [DataMember(Name="configVersion", IsRequired=false)]
        [XmlElement("configVersion")]
        public string configVersion {
            get {
                return this.configVersionField;
            }
            set {
                this.configVersionField = value;
            }
        }
        
        /// <summary>
        /// The logical name of the distributed virtual port on the host host.
        /// Required in create operation. Must contain only alphabets, numbers, and underscores.
        /// </summary>
        [DataMember(Name="name", IsRequired=false)]
        [XmlElement("name")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// Required in create operation. Number of ports in the created distributed virtual portgroup. In edit operation, if the number of ports is the same as the current one, it should be omitted or set to zero.
        /// 
        /// Decreasing the port count will fail if ports are currently in use.
        /// </summary>
        [DataMember(Name="numPorts", IsRequired=false)]
        [XmlElement("numPorts")]
        public System.Nullable<int> numPorts {
            get {
                return this.numPortsField;
            }
            set {
                this.numPortsField = value;
            }
        }
        
        /// <summary>
        /// Token that can be used as portName property in DistributedVirtualSwitchPortConnection. When a port is created against this portgroup and portName property is set to the value labeled as &quot;Within distributed virtual portgroup&quot; in getPortName method in DistributedVirtualPortgroup managed object, the resulting name of the port has the form &lt;portgroup name&gt;:&lt;portName format token&gt;. If omitted, the default token &quot;#1&quot; is used.
        /// </summary>
        [DataMember(Name="portNameFormat", IsRequired=false)]
        [XmlElement("portNameFormat")]
        public string portNameFormat {
            get {
                return this.portNameFormatField;
            }
            set {
                this.portNameFormatField = value;
            }
        }
        
        /// <summary>
        /// The default port configuration for this distributed virtual portgroup.
        /// </summary>
        [DataMember(Name="defaultPortConfig", IsRequired=false)]
        [XmlElement("defaultPortConfig")]
        public Vim25Api.DVPortSetting defaultPortConfig {
            get {
                return this.defaultPortConfigField;
            }
            set {
                this.defaultPortConfigField = value;
            }
        }
        
        /// <summary>
        /// Arbitrary information to be stored with this distributed virtual portgroup.If omitted in edit mode, the description information will not be modified.
        /// </summary>
        [DataMember(Name="description", IsRequired=false)]
        [XmlElement("description")]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <summary>
        /// Required in create operation.
        /// Possible values are &quot;earlyBinding&quot;, &quot;lateBinding&quot; and &quot;ephemeral&quot;.
        /// With a port group of type &quot;earlyBinding&quot;, ports are assigned to virtual machines when a virtual machine is reconfigured to be connected to the port group. Virtual machines can be run even if vCenter server is not available.
        /// &quot;lateBinding&quot; type of portgroup was deprecated as of VI API 5.0. Ports are assigned to virtual machines when vm is powered on.
        /// &quot;ephemeral&quot; portgroups have no port binding. ports are created when a port key is specified in CreateVM / ReconfigVM wizard. Ports created in this way will be persistent.
        /// </summary>
        [DataMember(Name="type", IsRequired=false)]
        [XmlElement("type")]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <summary>
        /// This will be &quot;standard&quot;. This field is for future extension.
        /// </summary>
        [DataMember(Name="backingType", IsRequired=false)]
        [XmlElement("backingType")]
        public string backingType {
            get {
                return this.backingTypeField;
            }
            set {
                this.backingTypeField = value;
            }
        }
        
        /// <summary>
        /// The scope in which the portgroup will apply.
        /// </summary>
        [DataMember(Name="scope", IsRequired=false)]
        [XmlElement("scope")]
        public Vim25Api.ManagedObjectReference[] scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        /// <summary>
        /// Set of boolean flags that determines whether the distributed virtual portgroup or a port in the distributed virtual portgroup overrides its parent distributed virtual portgroup&apos;s settings on the operations supported by this policy.
        /// </summary>
        [DataMember(Name="policy", IsRequired=false)]
        [XmlElement("policy")]
        public Vim25Api.DVPortgroupPolicy policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
        
        /// <summary>
        /// Vendor specific configuration for this portgroup.
        /// </summary>
        [DataMember(Name="vendorSpecificConfig", IsRequired=false)]
        [XmlElement("vendorSpecificConfig")]
        public Vim25Api.DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificConfig {
            get {
                return this.vendorSpecificConfigField;
            }
            set {
                this.vendorSpecificConfigField = value;
            }
        }
        
        /// <summary>
        /// Automatically sets the number of ports to support the allocation of new ports. If a port is required but unavailable some other error condition may result (e.g. no host resources).
        /// This property is only supported on &lt;headref linkend=&quot;vim.dvs.EvtetoDistributedVirtualSwitch&quot;&gt;&lt;/headref&gt; version 4.1.0 or later.
        /// </summary>
        [DataMember(Name="autoExpand", IsRequired=false)]
        [XmlElement("autoExpand")]
        public System.Nullable<bool> autoExpand {
            get {
                return this.autoExpandField;
            }
            set {
                this.autoExpandField = value;
            }
        }
        
        /// <summary>
        /// Specifies connection that will be modified by the network resource pool associated with the supplied key.
        /// </summary>
        [DataMember(Name="vmVnicNetworkResourcePoolKey", IsRequired=false)]
        [XmlElement("vmVnicNetworkResourcePoolKey")]
        public string vmVnicNetworkResourcePoolKey {
            get {
                return this.vmVnicNetworkResourcePoolKeyField;
            }
            set {
                this.vmVnicNetworkResourcePoolKeyField = value;
            }
        }
        
        /// <summary>
        /// The transport-zone UUID.
        /// </summary>
        [DataMember(Name="transportZoneUuid", IsRequired=false)]
        [XmlElement("transportZoneUuid")]
        public string transportZoneUuid {
            get {
                return this.transportZoneUuidField;
            }
            set {
                this.transportZoneUuidField = value;
            }
        }
        
        /// <summary>
        /// The transport-zone name.
        /// </summary>
        [DataMember(Name="transportZoneName", IsRequired=false)]
        [XmlElement("transportZoneName")]
        public string transportZoneName {
            get {
                return this.transportZoneNameField;
            }
            set {
                this.transportZoneNameField = value;
            }
        }
        
        /// <summary>
        /// The logical switch uuid.
        /// </summary>
        [DataMember(Name="logicalSwitchUuid", IsRequired=false)]
        [XmlElement("logicalSwitchUuid")]
        public string logicalSwitchUuid {
            get {
                return this.logicalSwitchUuidField;
            }
            set {
                this.logicalSwitchUuidField = value;
            }
        }
        
        /// <summary>
        /// The segment id.
        /// </summary>
        [DataMember(Name="segmentId", IsRequired=false)]
        [XmlElement("segmentId")]
        public string segmentId {
            get {
                return this.segmentIdField;
            }
            set {
                this.segmentIdField = value;
            }
        }

        /// <summary>
        /// numPorts is omitted from the XML when null. This matters for edits, where the comment on
        /// numPorts asks for the element to be omitted or set to zero when the count is unchanged.
        /// Setting it to 0 still writes an element, so null and zero are two different requests.
        /// </summary>
        public bool ShouldSerializenumPorts() {
            return (this.numPortsField.HasValue);
        }

        /// <summary>
        /// autoExpand is omitted when null, so an edit spec can leave the server's current setting
        /// untouched. Assigning false instead would send an explicit change.
        /// </summary>
        public bool ShouldSerializeautoExpand() {
            return (this.autoExpandField.HasValue);
        }
    }
    
    /// <summary>
    /// This event records the creation of a port group.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortgroupCreatedEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DVPortgroupCreatedEvent :
        Vim25Api.DVPortgroupEvent
    {
    }
    
    /// <summary>
    /// This event records the destruction of a port group.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortgroupDestroyedEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DVPortgroupDestroyedEvent :
        Vim25Api.DVPortgroupEvent
    {
    }
    
    /// <summary>
    /// This class forms the base class for all the events pertaining to port group in a distributed virtual switch.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortgroupEvent")]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(Vim25Api.DVPortgroupCreatedEvent))]
    [XmlInclude(typeof(Vim25Api.DVPortgroupRenamedEvent))]
    [XmlInclude(typeof(Vim25Api.DVPortgroupReconfiguredEvent))]
    [XmlInclude(typeof(Vim25Api.DVPortgroupDestroyedEvent))]
    [XmlInclude(typeof(Vim25Api.DvpgImportEvent))]
    [XmlInclude(typeof(Vim25Api.DvpgRestoreEvent))]
    public class DVPortgroupEvent :
        Vim25Api.Event
    {
    }
    
    /// <summary>
    /// Set of boolean flags indicating whether the distributed virtual portgroup overrides its parent distributed virtual switch&apos;s settings on the operations supported by this policy.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortgroupPolicy")]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(Vim25Api.VMwareDVSPortgroupPolicy))]
    public class DVPortgroupPolicy :
        Vim25Api.DynamicData
    {
        
        private bool blockOverrideAllowedField;
        
        private bool shapingOverrideAllowedField;
        
        private bool vendorConfigOverrideAllowedField;
        
        private bool livePortMovingAllowedField;
        
        private bool portConfigResetAtDisconnectField;
        
        private System.Nullable<bool> networkResourcePoolOverrideAllowedField;
        
        private System.Nullable<bool> trafficFilterOverrideAllowedField;

        /// <summary>
        /// Indicates whether the &quot;portgroup.blocked&quot; property can be overridden on the individual ports in this dvPortgroup.
        /// </summary>
        [DataMember(Name="blockOverrideAllowed")]
        [XmlElement("blockOverrideAllowed")]
        public bool blockOverrideAllowed {
            get {
                return this.blockOverrideAllowedField;
            }
            set {
                this.blockOverrideAllowedField = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the Traffic Shaping properties can be overridden on the individual ports in this portgroup.
        /// </summary>
        [DataMember(Name="shapingOverrideAllowed")]
        [XmlElement("shapingOverrideAllowed")]
        public bool shapingOverrideAllowed {
            get {
                return this.shapingOverrideAllowedField;
            }
            set {
                this.shapingOverrideAllowedField = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the &quot;portgroup.vendorSpecfigConfigInfo&quot; property can be overriden on the individual ports in this dvPortgroup.
        /// </summary>
        [DataMember(Name="vendorConfigOverrideAllowed")]
        [XmlElement("vendorConfigOverrideAllowed")]
        public bool vendorConfigOverrideAllowed {
            get {
                return this.vendorConfigOverrideAllowedField;
            }
            set {
                this.vendorConfigOverrideAllowedField = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the port can be moved while it is connected.
        /// </summary>
        [DataMember(Name="livePortMovingAllowed")]
        [XmlElement("livePortMovingAllowed")]
        public bool livePortMovingAllowed {
            get {
                return this.livePortMovingAllowedField;
            }
            set {
                this.livePortMovingAllowedField = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the port configuration is reset to the host persisted config at disconnect.
        /// </summary>
        [DataMember(Name="portConfigResetAtDisconnect")]
        [XmlElement("portConfigResetAtDisconnect")]
        public bool portConfigResetAtDisconnect {
            get {
                return this.portConfigResetAtDisconnectField;
            }
            set {
                this.portConfigResetAtDisconnectField = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the networkResourcePoolKey property can be overridden per individual port
        /// </summary>
        [DataMember(Name="networkResourcePoolOverrideAllowed", IsRequired=false)]
        [XmlElement("networkResourcePoolOverrideAllowed")]
        public System.Nullable<bool> networkResourcePoolOverrideAllowed {
            get {
                return this.networkResourcePoolOverrideAllowedField;
            }
            set {
                this.networkResourcePoolOverrideAllowedField = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the TrafficFilter policy can be overridden per individual port.
        /// </summary>
        [DataMember(Name="trafficFilterOverrideAllowed", IsRequired=false)]
        [XmlElement("trafficFilterOverrideAllowed")]
        public System.Nullable<bool> trafficFilterOverrideAllowed {
            get {
                return this.trafficFilterOverrideAllowedField;
            }
            set {
                this.trafficFilterOverrideAllowedField = value;
            }
        }

        /// <summary>
        /// This flag is only written when it has a value. A null value sends nothing and is never
        /// turned into false.
        /// </summary>
        public bool ShouldSerializenetworkResourcePoolOverrideAllowed() {
            return (this.networkResourcePoolOverrideAllowedField.HasValue);
        }

        /// <summary>
        /// This flag is only written when it has a value. This keeps the policy readable by peers
        /// that lack the trafficFilterOverrideAllowed element.
        /// </summary>
        public bool ShouldSerializetrafficFilterOverrideAllowed() {
            return (this.trafficFilterOverrideAllowedField.HasValue);
        }
    }
    
    /// <summary>
    /// This event records the modification of a port group.
    /// Note that the global modifications are not recorded by this event.
    /// These include:
    /// 1) Portgroup rename performed using either Set.Entity.Name, DVPortgroupRenameSpec or MoRename API.
    /// 2) Modifications to policyInfo on DVPortgroupConfigInfo.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortgroupReconfiguredEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DVPortgroupReconfiguredEvent :
        Vim25Api.DVPortgroupEvent
    {
        
        private Vim25Api.DVPortgroupConfigSpec configSpecField;
        
        private Vim25Api.ChangesInfoEventArgument configChangesField;

        /// <summary>
        /// The configSpec for reconfiguring the portgroup.
        /// </summary>
        [DataMember(Name="configSpec")]
        [XmlElement("configSpec")]
        public Vim25Api.DVPortgroupConfigSpec configSpec {
            get {
                return this.configSpecField;
            }
            set {
                this.configSpecField = value;
            }
        }
        
        /// <summary>
        /// configChanges contains only the information of the portgroup properties affected by the reconfiguration operation and not the full portgroup properties.
        /// </summary>
        [DataMember(Name="configChanges")]
        [XmlElement("configChanges")]
        public Vim25Api.ChangesInfoEventArgument configChanges {
            get {
                return this.configChangesField;
            }
            set {
                this.configChangesField = value;
            }
        }
    }
    
    /// <summary>
    /// This event records the renaming of a port group. This event is deprecated as a result of relaxing the restriction on renaming a distributed virtual portgroup and adding it to the VIM API. Portgroup rename can be performed using either Set.Entity.Name or DVPortgroupRenameSpec.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortgroupRenamedEvent")]
    [XmlType(Namespace="urn:vim25")]
    public class DVPortgroupRenamedEvent :
        Vim25Api.DVPortgroupEvent
    {
        
        private string oldNameField;
        
        private string newNameField;

        /// <summary>
        /// The name of the distributed virtual portgroup prior to rename.
        /// </summary>
        [DataMember(Name="oldName")]
        [XmlElement("oldName")]
        public string oldName {
            get {
                return this.oldNameField;
            }
            set {
                this.oldNameField = value;
            }
        }
        
        /// <summary>
        /// The name to which the distributed virtual port is renamed.
        /// </summary>
        [DataMember(Name="newName")]
        [XmlElement("newName")]
        public string newName {
            get {
                return this.newNameField;
            }
            set {
                this.newNameField = value;
            }
        }
    }
    
    /// <summary>
    /// Specifies portgroups for clients that wish to specify groups of portgroups.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortgroupSelection")]
    [XmlType(Namespace="urn:vim25")]
    public class DVPortgroupSelection :
        Vim25Api.SelectionSet
    {
        
        private string dvsUuidField;
        
        /// <summary>
        /// Each key is written as its own portgroupKey element with no wrapper. A null array sends
        /// no keys at all.
        /// </summary>
        private string[] portgroupKeyField;

        /// <summary>
        /// The uuid of the EvtetoDistributedVirtualSwitch the portgroups are on. A null value means that if the portgroups are on one virtual switch the selection is valid.
        /// </summary>
        [DataMember(Name="dvsUuid", IsRequired=false)]
        [XmlElement("dvsUuid")]
        public string dvsUuid {
            get {
                return this.dvsUuidField;
            }
            set {
                this.dvsUuidField = value;
            }
        }
        
        /// <summary>
        /// The list of portgroup keys in the list.
        /// </summary>
        [DataMember(Name="portgroupKey", IsRequired=false)]
        [XmlElement("portgroupKey")]
        public string[] portgroupKey {
            get {
                return this.portgroupKeyField;
            }
            set {
                this.portgroupKeyField = value;
            }
        }
    }
    
    /// <summary>
    /// The requested configuration is not supported by a virtual device backing type on a distributed virtual port.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortNotSupported")]
    [XmlType(Namespace="urn:vim25")]
    public class DVPortNotSupported :
        Vim25Api.DeviceBackingNotSupported
    {
    }
    
    /// <summary>
    /// Specification of a distributed virtual port setting.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortSetting")]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(Vim25Api.VMwareDVSPortSetting))]
    public class DVPortSetting :
        Vim25Api.DynamicData
    {
        
        private Vim25Api.BoolPolicy blockedField;
        
        private Vim25Api.BoolPolicy vmDirectPathGen2AllowedField;
        
        private Vim25Api.DVSTrafficShapingPolicy inShapingPolicyField;
        
        private Vim25Api.DVSTrafficShapingPolicy outShapingPolicyField;
        
        private Vim25Api.DVSVendorSpecificConfig vendorSpecificConfigField;
        
        private Vim25Api.StringPolicy networkResourcePoolKeyField;
        
        private Vim25Api.DvsFilterPolicy filterPolicyField;

        /// <summary>
        /// Flag indicating whether or not to block all the traffic to and from this port.
        /// </summary>
        [DataMember(Name="blocked")]
        [XmlElement("blocked")]
        public Vim25Api.BoolPolicy blocked {
            get {
                return this.blockedField;
            }
            set {
                this.blockedField = value;
            }
        }
        
        /// <summary>
        /// Whether or not to allow virtual machines to directpath gen2.
        /// </summary>
        [DataMember(Name="vmDirectPathGen2Allowed", IsRequired=false)]
        [XmlElement("vmDirectPathGen2Allowed")]
        public Vim25Api.BoolPolicy vmDirectPathGen2Allowed {
            get {
                return this.vmDirectPathGen2AllowedField;
            }
            set {
                this.vmDirectPathGen2AllowedField = value;
            }
        }
        
        /// <summary>
        /// Inbound network traffic shaping policy for port level configuration.
        /// </summary>
        [DataMember(Name="inShapingPolicy", IsRequired=false)]
        [XmlElement("inShapingPolicy")]
        public Vim25Api.DVSTrafficShapingPolicy inShapingPolicy {
            get {
                return this.inShapingPolicyField;
            }
            set {
                this.inShapingPolicyField = value;
            }
        }
        
        /// <summary>
        /// Outbound network traffic shaping policy for port level configuration.
        /// </summary>
        [DataMember(Name="outShapingPolicy", IsRequired=false)]
        [XmlElement("outShapingPolicy")]
        public Vim25Api.DVSTrafficShapingPolicy outShapingPolicy {
            get {
                return this.outShapingPolicyField;
            }
            set {
                this.outShapingPolicyField = value;
            }
        }
        
        /// <summary>
        /// Vendor specific configuration
        /// </summary>
        [DataMember(Name="vendorSpecificConfig", IsRequired=false)]
        [XmlElement("vendorSpecificConfig")]
        public Vim25Api.DVSVendorSpecificConfig vendorSpecificConfig {
            get {
                return this.vendorSpecificConfigField;
            }
            set {
                this.vendorSpecificConfigField = value;
            }
        }
        
        /// <summary>
        /// The key of the &lt;headref linkend=&quot;vim.ResourceConfigSpec&quot;&gt;ResourceConfigSpec&lt;/headref&gt; that is applied to this port.
        /// </summary>
        [DataMember(Name="networkResourcePoolKey", IsRequired=false)]
        [XmlElement("networkResourcePoolKey")]
        public Vim25Api.StringPolicy networkResourcePoolKey {
            get {
                return this.networkResourcePoolKeyField;
            }
            set {
                this.networkResourcePoolKeyField = value;
            }
        }
        
        /// <summary>
        /// A filter policy configured on this port.
        /// </summary>
        [DataMember(Name="filterPolicy", IsRequired=false)]
        [XmlElement("filterPolicy")]
        public Vim25Api.DvsFilterPolicy filterPolicy {
            get {
                return this.filterPolicyField;
            }
            set {
                this.filterPolicyField = value;
            }
        }
    }
    
    /// <summary>
    /// The run-time state of a distributed virtual port.
    /// </summary>
    [Serializable()]
    [DataContract(Name="DVPortState")]
    [XmlType(Namespace="urn:vim25")]
    public class DVPortState :
        Vim25Api.DynamicData
    {
        
        private Vim25Api.DVPortStatus runtimeInfoField;
        
        /// <summary>
        /// stats is optional. Readers must handle a null statistics object as well as null nullable
        /// counters inside it.
        /// </summary>
        private Vim25Api.DistributedVirtualSwitchPortStatistics statsField;
        
        private Vim25Api.DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificStateField;

        /// <summary>
        /// The runtime configuration detail.
        /// </summary>
        [DataMember(Name="runtimeInfo")]
        [XmlElement("runtimeInfo")]
        public Vim25Api.DVPortStatus runtimeInfo {
            get {
                return this.runtimeInfoField;
            }
            set {
                this.runtimeInfoField = value;
            }
        }
        
        /// <summary>
        /// Run-time operational statistics.
        /// </summary>
        [DataMember(Name="stats", IsRequired=false)]
        [XmlElement("stats")]
        public Vim25Api.DistributedVirtualSwitchPortStatistics stats {
            get {
                return this.statsField;
            }
            set {
                this.statsField = value;
            }
        }
        
        /// <summary>
        /// Vendor specific run-time state.
        /// </summary>
        [DataMember(Name="vendorSpecificState", IsRequired=false)]
        [XmlElement("vendorSpecificState")]
        public Vim25Api.DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificState {
            get {
                return this.vendorSpecificStateField;
            }
            set {
                this.vendorSpecificStateField = value;
            }
        }
    }
}
