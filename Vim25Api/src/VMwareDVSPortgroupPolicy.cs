/*
 * Adds to DVPortgroupPolicy five flags about which port settings may be overridden: three plain
 * bools that are always serialized and two nullable bools that are left out when unset.
 * XmlSerializer finds the two ShouldSerialize methods by name and calls them while writing, so the
 * nullable flags appear only when a caller gave them a value.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDVSPortgroupPolicy : DVPortgroupPolicy {
        
        /// <summary>
        /// Plain bools have no unset state: a new instance holds false, and XmlSerializer writes
        /// false for any of these three that was never assigned.
        /// </summary>
        private bool vlanOverrideAllowedField;
        
        private bool uplinkTeamingOverrideAllowedField;
        
        private bool securityPolicyOverrideAllowedField;
        
        /// <summary>
        /// Nullable so that an absent value can be told apart from false; paired with
        /// ShouldSerializeipfixOverrideAllowed.
        /// </summary>
        private System.Nullable<bool> ipfixOverrideAllowedField;
        
        private System.Nullable<bool> macManagementOverrideAllowedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool vlanOverrideAllowed {
            get {
                return this.vlanOverrideAllowedField;
            }
            set {
                this.vlanOverrideAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool uplinkTeamingOverrideAllowed {
            get {
                return this.uplinkTeamingOverrideAllowedField;
            }
            set {
                this.uplinkTeamingOverrideAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool securityPolicyOverrideAllowed {
            get {
                return this.securityPolicyOverrideAllowedField;
            }
            set {
                this.securityPolicyOverrideAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipfixOverrideAllowed {
            get {
                return this.ipfixOverrideAllowedField;
            }
            set {
                this.ipfixOverrideAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> macManagementOverrideAllowed {
            get {
                return this.macManagementOverrideAllowedField;
            }
            set {
                this.macManagementOverrideAllowedField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer looks this up by the pattern ShouldSerialize plus the exact property name;
        /// with ipfixOverrideAllowed = null it returns false and no element is written, while false
        /// returns true and writes the element as false. Renaming the property or the method alone
        /// silently breaks the pairing.
        /// </summary>
        public bool ShouldSerializeipfixOverrideAllowed() {
            return ipfixOverrideAllowed != null;
        }
        
        /// <summary>
        /// DataContractSerializer does not call ShouldSerialize methods, so it still writes an
        /// unset value, marked as nil.
        /// </summary>
        public bool ShouldSerializemacManagementOverrideAllowed() {
            return macManagementOverrideAllowed != null;
        }
    }
}
