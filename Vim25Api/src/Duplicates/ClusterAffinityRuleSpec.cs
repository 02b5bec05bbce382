using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Data object for a VM-VM affinity rule.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterAffinityRuleSpec : ClusterRuleInfo {
        
        /// <summary>
        /// Written as repeated vm elements. The rule keeps these VMs together, and they must be in
        /// the same cluster as the rule.
        /// </summary>
        private ManagedObjectReference[] vmField;

        /// <summary>
        /// 
        ///                 Set of virtual machines within the same cluster as this DRS rule.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("vm")]
        public ManagedObjectReference[] vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
    }
}
