/*
 * Extends DVPortSetting with nine reference-typed settings (VLAN spec, QoS tag, teaming, security,
 * IPFIX, transmit uplink, LACP, MAC management and VNI), each a get/set property over a private
 * field with no validation or default. XmlSerializer writes one child element per non-null
 * property and skips null ones, so a partly filled setting serializes as just the parts that were
 * set. Each policy value is a nested object that is serialized in turn.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// XmlTypeAttribute sets urn:vim25 only for XmlSerializer; the DataContractAttribute names no
    /// namespace, so DataContractSerializer uses one derived from the CLR namespace Vim25Api and
    /// orders members alphabetically rather than in declaration order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDVSPortSetting : DVPortSetting {
        
        private VmwareDistributedVirtualSwitchVlanSpec vlanField;
        
        private IntPolicy qosTagField;
        
        private VmwareUplinkPortTeamingPolicy uplinkTeamingPolicyField;
        
        private DVSSecurityPolicy securityPolicyField;
        
        private BoolPolicy ipfixEnabledField;
        
        private BoolPolicy txUplinkField;
        
        private VMwareUplinkLacpPolicy lacpPolicyField;
        
        private DVSMacManagementPolicy macManagementPolicyField;
        
        /// <summary>
        /// VNI is the only member here whose name starts with capitals; both serializers take the
        /// element name from the property name, so it goes out as VNI, and renaming the property
        /// changes the wire name.
        /// </summary>
        private IntPolicy VNIField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VmwareDistributedVirtualSwitchVlanSpec vlan {
            get {
                return this.vlanField;
            }
            set {
                this.vlanField = value;
            }
        }
        
        /// <summary>
        /// qosTag and VNI share the IntPolicy type, and ipfixEnabled and txUplink share BoolPolicy;
        /// only the element name tells them apart in the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IntPolicy qosTag {
            get {
                return this.qosTagField;
            }
            set {
                this.qosTagField = value;
            }
        }
        
        /// <summary>
        /// Holds the teaming policy type from VmwareUplinkPortTeamingPolicy.cs, so its port order
        /// and failure criteria nest inside this element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VmwareUplinkPortTeamingPolicy uplinkTeamingPolicy {
            get {
                return this.uplinkTeamingPolicyField;
            }
            set {
                this.uplinkTeamingPolicyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVSSecurityPolicy securityPolicy {
            get {
                return this.securityPolicyField;
            }
            set {
                this.securityPolicyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolPolicy ipfixEnabled {
            get {
                return this.ipfixEnabledField;
            }
            set {
                this.ipfixEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolPolicy txUplink {
            get {
                return this.txUplinkField;
            }
            set {
                this.txUplinkField = value;
            }
        }
        
        /// <summary>
        /// Nests a VMwareUplinkLacpPolicy, which carries its own enable and mode policies.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VMwareUplinkLacpPolicy lacpPolicy {
            get {
                return this.lacpPolicyField;
            }
            set {
                this.lacpPolicyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVSMacManagementPolicy macManagementPolicy {
            get {
                return this.macManagementPolicyField;
            }
            set {
                this.macManagementPolicyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IntPolicy VNI {
            get {
                return this.VNIField;
            }
            set {
                this.VNIField = value;
            }
        }
    }
}
