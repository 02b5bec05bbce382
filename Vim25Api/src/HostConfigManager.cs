/*
 * Holds thirty-nine ManagedObjectReference values, one per property, for XML serialization in the
 * urn:vim25 namespace and for data contract serialization. Every member follows the same pattern:
 * a private field set and read through a public property marked DataMember and XmlElement, with no
 * logic, validation or defaults. A member left null is left out of the XML, so a partly filled
 * object serializes only the references it holds, and a reader must treat any of them as possibly
 * null.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// DataContractSerializer ignores XmlType. With no Namespace given on DataContract, it takes
    /// its namespace from the CLR namespace, so the XML and data contract forms of this class use
    /// different namespaces.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostConfigManager : DynamicData {
        
        /// <summary>
        /// Fields start null, and nothing assigns them except the property setters below.
        /// </summary>
        private ManagedObjectReference cpuSchedulerField;
        
        private ManagedObjectReference datastoreSystemField;
        
        private ManagedObjectReference memoryManagerField;
        
        /// <summary>
        /// Unlike XmlSerializer, DataContractSerializer still writes a null member, as an element
        /// marked nil, because EmitDefaultValue is left at true.
        /// </summary>
        private ManagedObjectReference storageSystemField;
        
        private ManagedObjectReference networkSystemField;
        
        private ManagedObjectReference vmotionSystemField;
        
        private ManagedObjectReference virtualNicManagerField;
        
        private ManagedObjectReference serviceSystemField;
        
        private ManagedObjectReference firewallSystemField;
        
        private ManagedObjectReference advancedOptionField;
        
        private ManagedObjectReference diagnosticSystemField;
        
        private ManagedObjectReference autoStartManagerField;
        
        private ManagedObjectReference snmpSystemField;
        
        private ManagedObjectReference dateTimeSystemField;
        
        private ManagedObjectReference patchManagerField;
        
        private ManagedObjectReference imageConfigManagerField;
        
        private ManagedObjectReference bootDeviceSystemField;
        
        private ManagedObjectReference firmwareSystemField;
        
        private ManagedObjectReference healthStatusSystemField;
        
        private ManagedObjectReference pciPassthruSystemField;
        
        private ManagedObjectReference licenseManagerField;
        
        private ManagedObjectReference kernelModuleSystemField;
        
        private ManagedObjectReference authenticationManagerField;
        
        private ManagedObjectReference powerSystemField;
        
        private ManagedObjectReference cacheConfigurationManagerField;
        
        private ManagedObjectReference esxAgentHostManagerField;
        
        private ManagedObjectReference iscsiManagerField;
        
        private ManagedObjectReference vFlashManagerField;
        
        private ManagedObjectReference vsanSystemField;
        
        private ManagedObjectReference messageBusProxyField;
        
        private ManagedObjectReference userDirectoryField;
        
        private ManagedObjectReference accountManagerField;
        
        private ManagedObjectReference hostAccessManagerField;
        
        private ManagedObjectReference graphicsManagerField;
        
        private ManagedObjectReference vsanInternalSystemField;
        
        private ManagedObjectReference certificateManagerField;
        
        private ManagedObjectReference cryptoManagerField;
        
        private ManagedObjectReference nvdimmSystemField;
        
        /// <summary>
        /// With no constructor declared, the implicit public parameterless one satisfies
        /// XmlSerializer, while DataContractSerializer creates instances without running a
        /// constructor.
        /// </summary>
        private ManagedObjectReference assignableHardwareManagerField;
        
        /// <summary>
        /// DataMember is what puts a property into the data contract, which is opt-in: a member
        /// added without it is silently left out of DataContractSerializer output.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference cpuScheduler {
            get {
                return this.cpuSchedulerField;
            }
            set {
                this.cpuSchedulerField = value;
            }
        }
        
        /// <summary>
        /// XmlElement only confirms the element form and name here. XmlSerializer would still write
        /// a public read-write property without it, so removing it changes nothing for XML, while
        /// removing DataMember does change the data contract.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference datastoreSystem {
            get {
                return this.datastoreSystemField;
            }
            set {
                this.datastoreSystemField = value;
            }
        }
        
        /// <summary>
        /// With no Order on DataMember, DataContractSerializer writes these members in alphabetical
        /// order rather than declaration order, so accountManager comes before cpuScheduler in its
        /// output.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference memoryManager {
            get {
                return this.memoryManagerField;
            }
            set {
                this.memoryManagerField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer needs the public setter to fill this property when reading; a getter-only
        /// version would be skipped in both directions.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference storageSystem {
            get {
                return this.storageSystemField;
            }
            set {
                this.storageSystemField = value;
            }
        }
        
        /// <summary>
        /// DataMember leaves IsRequired false, so input without a networkSystem element still
        /// deserializes, and the property stays null.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference networkSystem {
            get {
                return this.networkSystemField;
            }
            set {
                this.networkSystemField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer skips elements it has no member for instead of failing, so XML carrying
        /// extra references deserializes with those extras dropped.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference vmotionSystem {
            get {
                return this.vmotionSystemField;
            }
            set {
                this.vmotionSystemField = value;
            }
        }
        
        /// <summary>
        /// Element names are case-sensitive, so input spelled VirtualNicManager would not bind to
        /// virtualNicManager and would be ignored as unknown.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference virtualNicManager {
            get {
                return this.virtualNicManagerField;
            }
            set {
                this.virtualNicManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference serviceSystem {
            get {
                return this.serviceSystemField;
            }
            set {
                this.serviceSystemField = value;
            }
        }
        
        /// <summary>
        /// Nothing here checks that members hold different references; the same
        /// ManagedObjectReference value may be assigned to more than one property.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference firewallSystem {
            get {
                return this.firewallSystemField;
            }
            set {
                this.firewallSystemField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference advancedOption {
            get {
                return this.advancedOptionField;
            }
            set {
                this.advancedOptionField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference diagnosticSystem {
            get {
                return this.diagnosticSystemField;
            }
            set {
                this.diagnosticSystemField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference autoStartManager {
            get {
                return this.autoStartManagerField;
            }
            set {
                this.autoStartManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference snmpSystem {
            get {
                return this.snmpSystemField;
            }
            set {
                this.snmpSystemField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference dateTimeSystem {
            get {
                return this.dateTimeSystemField;
            }
            set {
                this.dateTimeSystemField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference patchManager {
            get {
                return this.patchManagerField;
            }
            set {
                this.patchManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference imageConfigManager {
            get {
                return this.imageConfigManagerField;
            }
            set {
                this.imageConfigManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference bootDeviceSystem {
            get {
                return this.bootDeviceSystemField;
            }
            set {
                this.bootDeviceSystemField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference firmwareSystem {
            get {
                return this.firmwareSystemField;
            }
            set {
                this.firmwareSystemField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference healthStatusSystem {
            get {
                return this.healthStatusSystemField;
            }
            set {
                this.healthStatusSystemField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference pciPassthruSystem {
            get {
                return this.pciPassthruSystemField;
            }
            set {
                this.pciPassthruSystemField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference licenseManager {
            get {
                return this.licenseManagerField;
            }
            set {
                this.licenseManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference kernelModuleSystem {
            get {
                return this.kernelModuleSystemField;
            }
            set {
                this.kernelModuleSystemField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference authenticationManager {
            get {
                return this.authenticationManagerField;
            }
            set {
                this.authenticationManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference powerSystem {
            get {
                return this.powerSystemField;
            }
            set {
                this.powerSystemField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference cacheConfigurationManager {
            get {
                return this.cacheConfigurationManagerField;
            }
            set {
                this.cacheConfigurationManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference esxAgentHostManager {
            get {
                return this.esxAgentHostManagerField;
            }
            set {
                this.esxAgentHostManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference iscsiManager {
            get {
                return this.iscsiManagerField;
            }
            set {
                this.iscsiManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference vFlashManager {
            get {
                return this.vFlashManagerField;
            }
            set {
                this.vFlashManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference vsanSystem {
            get {
                return this.vsanSystemField;
            }
            set {
                this.vsanSystemField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference messageBusProxy {
            get {
                return this.messageBusProxyField;
            }
            set {
                this.messageBusProxyField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference userDirectory {
            get {
                return this.userDirectoryField;
            }
            set {
                this.userDirectoryField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference accountManager {
            get {
                return this.accountManagerField;
            }
            set {
                this.accountManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference hostAccessManager {
            get {
                return this.hostAccessManagerField;
            }
            set {
                this.hostAccessManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference graphicsManager {
            get {
                return this.graphicsManagerField;
            }
            set {
                this.graphicsManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference vsanInternalSystem {
            get {
                return this.vsanInternalSystemField;
            }
            set {
                this.vsanInternalSystemField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference certificateManager {
            get {
                return this.certificateManagerField;
            }
            set {
                this.certificateManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference cryptoManager {
            get {
                return this.cryptoManagerField;
            }
            set {
                this.cryptoManagerField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference nvdimmSystem {
            get {
                return this.nvdimmSystemField;
            }
            set {
                this.nvdimmSystemField = value;
            }
        }
        
        /// <summary>
        /// Last member. Another member would follow the same pattern of field, property, DataMember
        /// and XmlElement, and its property name would become its wire name in both formats.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference assignableHardwareManager {
            get {
                return this.assignableHardwareManagerField;
            }
            set {
                this.assignableHardwareManagerField = value;
            }
        }
    }
}
