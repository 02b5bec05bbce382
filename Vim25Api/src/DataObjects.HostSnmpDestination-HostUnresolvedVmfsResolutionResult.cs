namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Serialized under the urn:vim25 namespace. Element names come from the property names exactly
    /// as written, so renaming a property changes the wire format.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSnmpDestination : DynamicData {
        
        private string hostNameField;
        
        /// <summary>
        /// A plain int with no ShouldSerialize check, so port is always sent, and it goes out as 0
        /// if unassigned.
        /// </summary>
        private int portField;
        
        private string communityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string community {
            get {
                return this.communityField;
            }
            set {
                this.communityField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSnmpSystemAgentLimits : DynamicData {
        
        /// <summary>
        /// None of these limits can be omitted. Each is always written, with 0 when not set.
        /// </summary>
        private int maxReadOnlyCommunitiesField;
        
        private int maxTrapDestinationsField;
        
        private int maxCommunityLengthField;
        
        private int maxBufferSizeField;
        
        private HostSnmpAgentCapability? capabilityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int maxReadOnlyCommunities {
            get {
                return this.maxReadOnlyCommunitiesField;
            }
            set {
                this.maxReadOnlyCommunitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int maxTrapDestinations {
            get {
                return this.maxTrapDestinationsField;
            }
            set {
                this.maxTrapDestinationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int maxCommunityLength {
            get {
                return this.maxCommunityLengthField;
            }
            set {
                this.maxCommunityLengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int maxBufferSize {
            get {
                return this.maxBufferSizeField;
            }
            set {
                this.maxBufferSizeField = value;
            }
        }
        
        /// <summary>
        /// Nullable so that "not reported" can be told apart from any real enum value. Keep the
        /// ShouldSerializecapability method in step with this property if it is renamed, because
        /// the match is by name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<HostSnmpAgentCapability> capability {
            get {
                return this.capabilityField;
            }
            set {
                this.capabilityField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer calls this by naming convention. When it returns false, the capability
        /// element is left out entirely instead of being written as an empty or nil element.
        /// DataContractSerializer ignores this method.
        /// </summary>
        public bool ShouldSerializecapability() {
            return this.capabilityField.HasValue;
        }
    }
    
    /// <summary>
    /// Every property here maps to an element of the same name in urn:vim25. Reordering or renaming
    /// members changes the XML that is produced.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSpecification : DynamicData {
        
        /// <summary>
        /// Always serialized, because a DateTime cannot be null. A default instance sends
        /// 0001-01-01T00:00:00.
        /// </summary>
        private System.DateTime createdTimeField;

        private System.Nullable<System.DateTime> lastModifiedField;
        
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// With XmlElement on an array, the items are written unwrapped, as repeated subSpecs
        /// elements with no container element. A null array and an empty array both produce no
        /// output.
        /// </summary>
        private HostSubSpecification[] subSpecsField;
        
        private string changeIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime createdTime {
            get {
                return this.createdTimeField;
            }
            set {
                this.createdTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<System.DateTime> lastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }
        
        /// <summary>
        /// Leaves lastModified out of the XML when it has no value, so a specification that was
        /// never modified sends no element. Renaming the property without renaming this method
        /// silently turns the check off.
        /// </summary>
        public bool ShouldSerializelastModified() {
            return this.lastModifiedField.HasValue;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostSubSpecification[] subSpecs {
            get {
                return this.subSpecsField;
            }
            set {
                this.subSpecsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string changeID {
            get {
                return this.changeIDField;
            }
            set {
                this.changeIDField = value;
            }
        }
    }
    
    /// <summary>
    /// Has no members of its own. The type exists so that its xsi:type name identifies the event on
    /// the wire.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSpecificationChangedEvent : HostEvent {
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSpecificationOperationFailed : VimFault {
        
        private ManagedObjectReference hostField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
    }
    
    /// <summary>
    /// Has no members of its own, so only the type name distinguishes this event.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSpecificationRequireEvent : HostEvent {
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSpecificationUpdateEvent : HostEvent {
        
        /// <summary>
        /// A null hostSpec is omitted. When set, the entire HostSpecification, including its
        /// subSpecs, is serialized inline.
        /// </summary>
        private HostSpecification hostSpecField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostSpecification hostSpec {
            get {
                return this.hostSpecField;
            }
            set {
                this.hostSpecField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSriovConfig : HostPciPassthruConfig {
        
        /// <summary>
        /// bool and int members are always serialized, so an unset config sends sriovEnabled false
        /// and numVirtualFunction 0 rather than leaving them out.
        /// </summary>
        private bool sriovEnabledField;
        
        private int numVirtualFunctionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sriovEnabled {
            get {
                return this.sriovEnabledField;
            }
            set {
                this.sriovEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numVirtualFunction {
            get {
                return this.numVirtualFunctionField;
            }
            set {
                this.numVirtualFunctionField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlInclude lets a HostSriovNetworkDevicePoolInfo be serialized wherever this base type is
    /// declared, with its extra switch and pnic members kept.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSriovNetworkDevicePoolInfo))]
    public class HostSriovDevicePoolInfo : DynamicData {
        
        private string keyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSriovInfo : HostPciPassthruInfo {
        
        private bool sriovEnabledField;
        
        private bool sriovCapableField;
        
        private bool sriovActiveField;
        
        /// <summary>
        /// Requested and actual counts are kept separately. Nothing here enforces that
        /// numVirtualFunction stays within maxVirtualFunctionSupported.
        /// </summary>
        private int numVirtualFunctionRequestedField;
        
        private int numVirtualFunctionField;
        
        private int maxVirtualFunctionSupportedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sriovEnabled {
            get {
                return this.sriovEnabledField;
            }
            set {
                this.sriovEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sriovCapable {
            get {
                return this.sriovCapableField;
            }
            set {
                this.sriovCapableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sriovActive {
            get {
                return this.sriovActiveField;
            }
            set {
                this.sriovActiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numVirtualFunctionRequested {
            get {
                return this.numVirtualFunctionRequestedField;
            }
            set {
                this.numVirtualFunctionRequestedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numVirtualFunction {
            get {
                return this.numVirtualFunctionField;
            }
            set {
                this.numVirtualFunctionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int maxVirtualFunctionSupported {
            get {
                return this.maxVirtualFunctionSupportedField;
            }
            set {
                this.maxVirtualFunctionSupportedField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSriovNetworkDevicePoolInfo : HostSriovDevicePoolInfo {
        
        private string switchKeyField;
        
        private string switchUuidField;
        
        /// <summary>
        /// Each PhysicalNic is written as a repeated pnic element. A null array produces none.
        /// </summary>
        private PhysicalNic[] pnicField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string switchKey {
            get {
                return this.switchKeyField;
            }
            set {
                this.switchKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string switchUuid {
            get {
                return this.switchUuidField;
            }
            set {
                this.switchUuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PhysicalNic[] pnic {
            get {
                return this.pnicField;
            }
            set {
                this.pnicField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSslThumbprintInfo : DynamicData {
        
        private string principalField;
        
        private string ownerTagField;
        
        /// <summary>
        /// Unwrapped repeated elements. A null array produces no sslThumbprints elements.
        /// </summary>
        private string[] sslThumbprintsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string principal {
            get {
                return this.principalField;
            }
            set {
                this.principalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ownerTag {
            get {
                return this.ownerTagField;
            }
            set {
                this.ownerTagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] sslThumbprints {
            get {
                return this.sslThumbprintsField;
            }
            set {
                this.sslThumbprintsField = value;
            }
        }
    }
    
    /// <summary>
    /// Adds no members, and is distinguished only by its type name when serialized.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostStatusChangedEvent : ClusterStatusChangedEvent {
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostStorageArrayTypePolicyOption : DynamicData {
        
        private ElementDescription policyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ElementDescription policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostStorageDeviceInfo : DynamicData {
        
        private HostHostBusAdapter[] hostBusAdapterField;
        
        private ScsiLun[] scsiLunField;
        
        private HostScsiTopology scsiTopologyField;
        
        private HostNvmeTopology nvmeTopologyField;
        
        private HostMultipathInfo multipathInfoField;
        
        private HostPlugStoreTopology plugStoreTopologyField;
        
        /// <summary>
        /// Always serialized, and false by default.
        /// </summary>
        private bool softwareInternetScsiEnabledField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostHostBusAdapter[] hostBusAdapter {
            get {
                return this.hostBusAdapterField;
            }
            set {
                this.hostBusAdapterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ScsiLun[] scsiLun {
            get {
                return this.scsiLunField;
            }
            set {
                this.scsiLunField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostScsiTopology scsiTopology {
            get {
                return this.scsiTopologyField;
            }
            set {
                this.scsiTopologyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostNvmeTopology nvmeTopology {
            get {
                return this.nvmeTopologyField;
            }
            set {
                this.nvmeTopologyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostMultipathInfo multipathInfo {
            get {
                return this.multipathInfoField;
            }
            set {
                this.multipathInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostPlugStoreTopology plugStoreTopology {
            get {
                return this.plugStoreTopologyField;
            }
            set {
                this.plugStoreTopologyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool softwareInternetScsiEnabled {
            get {
                return this.softwareInternetScsiEnabledField;
            }
            set {
                this.softwareInternetScsiEnabledField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostStorageElementInfo : HostHardwareElementInfo {
        
        private HostStorageOperationalInfo[] operationalInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostStorageOperationalInfo[] operationalInfo {
            get {
                return this.operationalInfoField;
            }
            set {
                this.operationalInfoField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostStorageOperationalInfo : DynamicData {
        
        private string propertyField;
        
        private string valueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string property {
            get {
                return this.propertyField;
            }
            set {
                this.propertyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostStorageSystemDiskLocatorLedResult : DynamicData {
        
        private string keyField;
        
        /// <summary>
        /// Whether key or fault is filled in is decided by the sender. A null fault is simply
        /// omitted from the XML.
        /// </summary>
        private LocalizedMethodFault faultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostStorageSystemScsiLunResult : DynamicData {
        
        private string keyField;
        
        /// <summary>
        /// A null fault is omitted from the XML, and key is written on its own.
        /// </summary>
        private LocalizedMethodFault faultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostStorageSystemVmfsVolumeResult : DynamicData {
        
        private string keyField;
        
        /// <summary>
        /// A null fault is omitted from the XML.
        /// </summary>
        private LocalizedMethodFault faultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSubSpecification : DynamicData {
        
        private string nameField;
        
        /// <summary>
        /// Non-nullable, so it is always emitted, as DateTime.MinValue if never assigned.
        /// </summary>
        private System.DateTime createdTimeField;
        
        /// <summary>
        /// As sbyte[] with XmlElement, this is written as one repeated element per signed byte, not
        /// as a base64 block. binaryData below carries bytes as a single base64Binary value. The
        /// two fields are independent, and neither is derived from the other.
        /// </summary>
        private sbyte[] dataField;
        
        /// <summary>
        /// byte[] is serialized by XmlSerializer as xs:base64Binary. For example, the bytes 01 02
        /// 03 become the text "AQID".
        /// </summary>
        private byte[] binaryDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime createdTime {
            get {
                return this.createdTimeField;
            }
            set {
                this.createdTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public sbyte[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public byte[] binaryData {
            get {
                return this.binaryDataField;
            }
            set {
                this.binaryDataField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSubSpecificationDeleteEvent : HostEvent {
        
        private string subSpecNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string subSpecName {
            get {
                return this.subSpecNameField;
            }
            set {
                this.subSpecNameField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSubSpecificationUpdateEvent : HostEvent {
        
        /// <summary>
        /// A null hostSubSpec is omitted. When set, it is written inline, including both data
        /// encodings.
        /// </summary>
        private HostSubSpecification hostSubSpecField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostSubSpecification hostSubSpec {
            get {
                return this.hostSubSpecField;
            }
            set {
                this.hostSubSpecField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSyncFailedEvent : HostEvent {
        
        private LocalizedMethodFault reasonField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSystemComplianceCheckState : DynamicData {
        
        private string stateField;
        
        /// <summary>
        /// Always written. An unset value serializes as DateTime.MinValue rather than being
        /// omitted.
        /// </summary>
        private System.DateTime checkTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime checkTime {
            get {
                return this.checkTimeField;
            }
            set {
                this.checkTimeField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSystemHealthInfo : DynamicData {
        
        private HostNumericSensorInfo[] numericSensorInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostNumericSensorInfo[] numericSensorInfo {
            get {
                return this.numericSensorInfoField;
            }
            set {
                this.numericSensorInfoField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSystemIdentificationInfo : DynamicData {
        
        private string identifierValueField;
        
        private ElementDescription identifierTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string identifierValue {
            get {
                return this.identifierValueField;
            }
            set {
                this.identifierValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ElementDescription identifierType {
            get {
                return this.identifierTypeField;
            }
            set {
                this.identifierTypeField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSystemInfo : DynamicData {
        
        private string vendorField;
        
        private string modelField;
        
        private string uuidField;
        
        private HostSystemIdentificationInfo[] otherIdentifyingInfoField;
        
        private string serialNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostSystemIdentificationInfo[] otherIdentifyingInfo {
            get {
                return this.otherIdentifyingInfoField;
            }
            set {
                this.otherIdentifyingInfoField = value;
            }
        }
        
        /// <summary>
        /// String members that are null are left out of the XML rather than sent as empty elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSystemReconnectSpec : DynamicData {
        
        /// <summary>
        /// Three states matter here: null means leave the element out, while true and false are
        /// sent explicitly.
        /// </summary>
        private System.Nullable<bool> syncStateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> syncState {
            get {
                return this.syncStateField;
            }
            set {
                this.syncStateField = value;
            }
        }
        
        /// <summary>
        /// Omits syncState when it is null, so the other side sees "not specified" rather than
        /// false. Without this method a null would be written as an xsi:nil element.
        /// </summary>
        public bool ShouldSerializesyncState() {
            return this.syncStateField.HasValue;
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSystemRemediationState : DynamicData {
        
        private string stateField;
        
        /// <summary>
        /// Always written. An unset value serializes as DateTime.MinValue rather than being
        /// omitted.
        /// </summary>
        private System.DateTime operationTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime operationTime {
            get {
                return this.operationTimeField;
            }
            set {
                this.operationTimeField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSystemResourceInfo : DynamicData {
        
        private string keyField;
        
        /// <summary>
        /// A null config produces no config element for this node.
        /// </summary>
        private ResourceConfigSpec configField;
        
        /// <summary>
        /// A recursive tree: each child is itself a HostSystemResourceInfo. A null or empty child
        /// array ends a branch. XmlSerializer has no cycle detection, so a node that reaches itself
        /// recurses until the stack overflows.
        /// </summary>
        private HostSystemResourceInfo[] childField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ResourceConfigSpec config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostSystemResourceInfo[] child {
            get {
                return this.childField;
            }
            set {
                this.childField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSystemSwapConfiguration : DynamicData {
        
        /// <summary>
        /// Elements may be any XmlInclude'd subtype, and each carries an xsi:type so the concrete
        /// option survives a round trip. A null array writes no option elements.
        /// </summary>
        private HostSystemSwapConfigurationSystemSwapOption[] optionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostSystemSwapConfigurationSystemSwapOption[] option {
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
        }
    }
    
    /// <summary>
    /// datastore is a string reference. A null value is omitted from the XML.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSystemSwapConfigurationDatastoreOption : HostSystemSwapConfigurationSystemSwapOption {
        
        private string datastoreField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
    }
    
    /// <summary>
    /// Has no members. Its presence in the option array, identified by xsi:type, is the whole
    /// message.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSystemSwapConfigurationDisabledOption : HostSystemSwapConfigurationSystemSwapOption {
    }
    
    /// <summary>
    /// Has no members, and is identified only by its xsi:type within the option array.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSystemSwapConfigurationHostCacheOption : HostSystemSwapConfigurationSystemSwapOption {
    }
    
    /// <summary>
    /// Has no members, and is identified only by its xsi:type within the option array.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostSystemSwapConfigurationHostLocalSwapOption : HostSystemSwapConfigurationSystemSwapOption {
    }
    
    /// <summary>
    /// Every subtype that can appear in the option array must be listed here. Without that,
    /// XmlSerializer cannot write a derived instance through the base-typed array, and it fails at
    /// serialization time. A new swap option class needs its own XmlInclude line.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSystemSwapConfigurationDisabledOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSystemSwapConfigurationHostCacheOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSystemSwapConfigurationHostLocalSwapOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSystemSwapConfigurationDatastoreOption))]
    public class HostSystemSwapConfigurationSystemSwapOption : DynamicData {
        
        /// <summary>
        /// An int key is always written, so an unset key goes out as 0.
        /// </summary>
        private int keyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries no members of its own and exists as the polymorphic base for target transports. Each
    /// concrete transport has to be listed in an XmlInclude so that XmlSerializer accepts it
    /// wherever this base type is declared.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostParallelScsiTargetTransport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostBlockAdapterTargetTransport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSerialAttachedTargetTransport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostFibreChannelTargetTransport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostInternetScsiTargetTransport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostPcieTargetTransport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostRdmaTargetTransport))]
    public class HostTargetTransport : DynamicData {
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostTpmAttestationInfo : DynamicData {
        
        /// <summary>
        /// Always written. An unset value serializes as DateTime.MinValue rather than being
        /// omitted.
        /// </summary>
        private System.DateTime timeField;
        
        /// <summary>
        /// An enum value that is not nullable, so the default member (underlying value 0) is sent
        /// when status is never set.
        /// </summary>
        private HostTpmAttestationInfoAcceptanceStatus statusField;
        
        private LocalizableMessage messageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostTpmAttestationInfoAcceptanceStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizableMessage message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostTpmAttestationReport : DynamicData {
        
        private HostTpmDigestInfo[] tpmPcrValuesField;
        
        private HostTpmEventLogEntry[] tpmEventsField;
        
        /// <summary>
        /// Always written, and it defaults to false when unset.
        /// </summary>
        private bool tpmLogReliableField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostTpmDigestInfo[] tpmPcrValues {
            get {
                return this.tpmPcrValuesField;
            }
            set {
                this.tpmPcrValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostTpmEventLogEntry[] tpmEvents {
            get {
                return this.tpmEventsField;
            }
            set {
                this.tpmEventsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool tpmLogReliable {
            get {
                return this.tpmLogReliableField;
            }
            set {
                this.tpmLogReliableField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostTpmBootSecurityOptionEventDetails : HostTpmEventDetails {
        
        private string bootSecurityOptionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string bootSecurityOption {
            get {
                return this.bootSecurityOptionField;
            }
            set {
                this.bootSecurityOptionField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostTpmCommandEventDetails : HostTpmEventDetails {
        
        private string commandLineField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string commandLine {
            get {
                return this.commandLineField;
            }
            set {
                this.commandLineField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostTpmDigestInfo : HostDigestInfo {
        
        /// <summary>
        /// An int that is always written, with 0 for an unset PCR number.
        /// </summary>
        private int pcrNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int pcrNumber {
            get {
                return this.pcrNumberField;
            }
            set {
                this.pcrNumberField = value;
            }
        }
    }
    
    /// <summary>
    /// Derived event detail types are listed so that eventDetails on HostTpmEventLogEntry can hold
    /// any of them. An unlisted subclass makes serialization throw.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostTpmBootSecurityOptionEventDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostTpmCommandEventDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostTpmOptionEventDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostTpmSoftwareComponentEventDetails))]
    public class HostTpmEventDetails : DynamicData {
        
        /// <summary>
        /// sbyte[] is written as a sequence of repeated dataHash elements, each holding one signed
        /// value from -128 to 127, not as base64. A null array produces no elements at all.
        /// </summary>
        private sbyte[] dataHashField;
        
        private string dataHashMethodField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public sbyte[] dataHash {
            get {
                return this.dataHashField;
            }
            set {
                this.dataHashField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dataHashMethod {
            get {
                return this.dataHashMethodField;
            }
            set {
                this.dataHashMethodField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostTpmEventLogEntry : DynamicData {
        
        /// <summary>
        /// Always written, with 0 when unset. It is not checked against the pcrNumber values in
        /// tpmPcrValues.
        /// </summary>
        private int pcrIndexField;
        
        /// <summary>
        /// May hold any XmlInclude'd subtype of HostTpmEventDetails. The concrete type is carried
        /// in xsi:type.
        /// </summary>
        private HostTpmEventDetails eventDetailsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int pcrIndex {
            get {
                return this.pcrIndexField;
            }
            set {
                this.pcrIndexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostTpmEventDetails eventDetails {
            get {
                return this.eventDetailsField;
            }
            set {
                this.eventDetailsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostTpmOptionEventDetails : HostTpmEventDetails {
        
        private string optionsFileNameField;
        
        /// <summary>
        /// Same encoding as dataHash: one element per signed byte, and nothing at all when null.
        /// </summary>
        private sbyte[] bootOptionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string optionsFileName {
            get {
                return this.optionsFileNameField;
            }
            set {
                this.optionsFileNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public sbyte[] bootOptions {
            get {
                return this.bootOptionsField;
            }
            set {
                this.bootOptionsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostTpmSoftwareComponentEventDetails : HostTpmEventDetails {
        
        private string componentNameField;
        
        private string vibNameField;
        
        private string vibVersionField;
        
        private string vibVendorField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string componentName {
            get {
                return this.componentNameField;
            }
            set {
                this.componentNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vibName {
            get {
                return this.vibNameField;
            }
            set {
                this.vibNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vibVersion {
            get {
                return this.vibVersionField;
            }
            set {
                this.vibVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vibVendor {
            get {
                return this.vibVendorField;
            }
            set {
                this.vibVendorField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostUnresolvedVmfsExtent : DynamicData {
        
        /// <summary>
        /// device is a nested object. When it is null the element is omitted, and devicePath is
        /// still written if it is set.
        /// </summary>
        private HostScsiDiskPartition deviceField;
        
        private string devicePathField;
        
        private string vmfsUuidField;
        
        private bool isHeadExtentField;
        
        /// <summary>
        /// ordinal, startBlock and endBlock are ints that are always serialized. No check here ties
        /// startBlock to being at or below endBlock.
        /// </summary>
        private int ordinalField;
        
        private int startBlockField;
        
        private int endBlockField;
        
        private string reasonField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostScsiDiskPartition device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string devicePath {
            get {
                return this.devicePathField;
            }
            set {
                this.devicePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmfsUuid {
            get {
                return this.vmfsUuidField;
            }
            set {
                this.vmfsUuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool isHeadExtent {
            get {
                return this.isHeadExtentField;
            }
            set {
                this.isHeadExtentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int ordinal {
            get {
                return this.ordinalField;
            }
            set {
                this.ordinalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int startBlock {
            get {
                return this.startBlockField;
            }
            set {
                this.startBlockField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int endBlock {
            get {
                return this.endBlockField;
            }
            set {
                this.endBlockField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostUnresolvedVmfsResignatureSpec : DynamicData {
        
        /// <summary>
        /// Written as repeated extentDevicePath elements with no wrapper. A null array sends none.
        /// </summary>
        private string[] extentDevicePathField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] extentDevicePath {
            get {
                return this.extentDevicePathField;
            }
            set {
                this.extentDevicePathField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostUnresolvedVmfsResolutionResult : DynamicData {
        
        /// <summary>
        /// spec, vmfs and fault are independent references. Any of them may be null, and a null
        /// member produces no element.
        /// </summary>
        private HostUnresolvedVmfsResolutionSpec specField;
        
        private HostVmfsVolume vmfsField;
        
        private LocalizedMethodFault faultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostUnresolvedVmfsResolutionSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVmfsVolume vmfs {
            get {
                return this.vmfsField;
            }
            set {
                this.vmfsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
}
