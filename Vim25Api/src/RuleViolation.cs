/*
 * Defines a VmConfigFault subtype pairing a host reference with a ClusterRuleInfo rule, both
 * nested elements left out when null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class RuleViolation : VmConfigFault {
    
        [DataMember]
        [XmlElement]
        public ManagedObjectReference host {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ClusterRuleInfo rule {
            get;
            set;
        }
    }
}
