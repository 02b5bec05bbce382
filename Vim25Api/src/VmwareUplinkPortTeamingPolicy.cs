/*
 * Extends InheritablePolicy with the parts of an uplink teaming policy: a policy name as
 * StringPolicy, three BoolPolicy switches, failure criteria and an uplink port order. Every member
 * is a reference type, so any of them can be null, and XmlSerializer then omits that element, so a
 * partial policy serializes as just its set parts. VMwareDVSPortSetting.uplinkTeamingPolicy holds
 * an instance of this type.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VmwareUplinkPortTeamingPolicy : InheritablePolicy {
        
        /// <summary>
        /// A StringPolicy wrapper rather than a bare string, so it serializes as a nested element
        /// with its own content.
        /// </summary>
        private StringPolicy policyField;
        
        /// <summary>
        /// reversePolicy, notifySwitches and rollingOrder share the BoolPolicy type and are told
        /// apart only by element name.
        /// </summary>
        private BoolPolicy reversePolicyField;
        
        private BoolPolicy notifySwitchesField;
        
        private BoolPolicy rollingOrderField;
        
        /// <summary>
        /// Nests a DVSFailureCriteria object; null omits it.
        /// </summary>
        private DVSFailureCriteria failureCriteriaField;
        
        /// <summary>
        /// Nests the active and standby port arrays from VMwareUplinkPortOrderPolicy.cs.
        /// </summary>
        private VMwareUplinkPortOrderPolicy uplinkPortOrderField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StringPolicy policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolPolicy reversePolicy {
            get {
                return this.reversePolicyField;
            }
            set {
                this.reversePolicyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolPolicy notifySwitches {
            get {
                return this.notifySwitchesField;
            }
            set {
                this.notifySwitchesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolPolicy rollingOrder {
            get {
                return this.rollingOrderField;
            }
            set {
                this.rollingOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVSFailureCriteria failureCriteria {
            get {
                return this.failureCriteriaField;
            }
            set {
                this.failureCriteriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VMwareUplinkPortOrderPolicy uplinkPortOrder {
            get {
                return this.uplinkPortOrderField;
            }
            set {
                this.uplinkPortOrderField = value;
            }
        }
    }
}
