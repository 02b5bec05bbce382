/*
 * Collects the parts of a host configuration as independent, optional members for XML
 * serialization in the urn:vim25 namespace and for data contract serialization. None of its
 * members is a nullable value type, and none has a ShouldSerialize method; any member left null is
 * omitted from the XML, so the output holds only what a caller sets. Nothing here validates
 * values, checks combinations or relates one member to another, and each setter stores what it is
 * given.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostConfigSpec : DynamicData {
        
        /// <summary>
        /// XmlElement flattens each array member here into repeated sibling elements named after
        /// the property; two HostNasVolumeConfig items become two nasDatastore elements.
        /// </summary>
        private HostNasVolumeConfig[] nasDatastoreField;
        
        /// <summary>
        /// One HostNetworkConfig, not an array; null omits the network element entirely.
        /// </summary>
        private HostNetworkConfig networkField;
        
        private HostVirtualNicManagerNicTypeSelection[] nicTypeSelectionField;
        
        private HostServiceConfig[] serviceField;
        
        private HostFirewallConfig firewallField;
        
        /// <summary>
        /// Same OptionValue[] type as HostConfigInfo.option, so an array read there can be assigned
        /// here directly; both objects then hold the same array instance.
        /// </summary>
        private OptionValue[] optionField;
        
        private string datastorePrincipalField;
        
        private string datastorePrincipalPasswdField;
        
        private HostDateTimeConfig datetimeField;
        
        /// <summary>
        /// HostStorageDeviceInfo is also the type of HostConfigInfo.storageDevice, so a value read
        /// from one can be set here without conversion.
        /// </summary>
        private HostStorageDeviceInfo storageDeviceField;
        
        private HostLicenseSpec licenseField;
        
        private HostSecuritySpec securityField;
        
        /// <summary>
        /// userAccount and usergroupAccount hold the same HostAccountSpec type. Only the property,
        /// and so the element name, keeps the two lists apart on the wire.
        /// </summary>
        private HostAccountSpec[] userAccountField;
        
        private HostAccountSpec[] usergroupAccountField;
        
        private HostMemorySpec memoryField;
        
        private HostActiveDirectory[] activeDirectoryField;
        
        private KeyAnyValue[] genericConfigField;
        
        /// <summary>
        /// graphicsConfig and assignableHardwareConfig likewise match the types of the
        /// HostConfigInfo members with the same names.
        /// </summary>
        private HostGraphicsConfig graphicsConfigField;
        
        private HostAssignableHardwareConfig assignableHardwareConfigField;
        
        /// <summary>
        /// Property names, in their exact case, become the element names, so renaming one changes
        /// the wire format for both serializers.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostNasVolumeConfig[] nasDatastore {
            get {
                return this.nasDatastoreField;
            }
            set {
                this.nasDatastoreField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostNetworkConfig network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostVirtualNicManagerNicTypeSelection[] nicTypeSelection {
            get {
                return this.nicTypeSelectionField;
            }
            set {
                this.nicTypeSelectionField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostServiceConfig[] service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostFirewallConfig firewall {
            get {
                return this.firewallField;
            }
            set {
                this.firewallField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public OptionValue[] option {
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string datastorePrincipal {
            get {
                return this.datastorePrincipalField;
            }
            set {
                this.datastorePrincipalField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string datastorePrincipalPasswd {
            get {
                return this.datastorePrincipalPasswdField;
            }
            set {
                this.datastorePrincipalPasswdField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostDateTimeConfig datetime {
            get {
                return this.datetimeField;
            }
            set {
                this.datetimeField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostStorageDeviceInfo storageDevice {
            get {
                return this.storageDeviceField;
            }
            set {
                this.storageDeviceField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostLicenseSpec license {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostSecuritySpec security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostAccountSpec[] userAccount {
            get {
                return this.userAccountField;
            }
            set {
                this.userAccountField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostAccountSpec[] usergroupAccount {
            get {
                return this.usergroupAccountField;
            }
            set {
                this.usergroupAccountField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostMemorySpec memory {
            get {
                return this.memoryField;
            }
            set {
                this.memoryField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostActiveDirectory[] activeDirectory {
            get {
                return this.activeDirectoryField;
            }
            set {
                this.activeDirectoryField = value;
            }
        }
        
        /// <summary>
        /// genericConfig items become repeated genericConfig elements; KeyAnyValue's own mapping
        /// decides how each item's contents are written.
        /// </summary>
        [DataMember]
        [XmlElement]
        public KeyAnyValue[] genericConfig {
            get {
                return this.genericConfigField;
            }
            set {
                this.genericConfigField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostGraphicsConfig graphicsConfig {
            get {
                return this.graphicsConfigField;
            }
            set {
                this.graphicsConfigField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostAssignableHardwareConfig assignableHardwareConfig {
            get {
                return this.assignableHardwareConfigField;
            }
            set {
                this.assignableHardwareConfigField = value;
            }
        }
    }
}
