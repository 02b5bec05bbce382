/*
 * Wraps one ClusterRuleInfo, or any subclass listed in that type's XmlInclude attributes, as the
 * payload of an ArrayUpdateSpec, whose own members come from that base type.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterRuleSpec : ArrayUpdateSpec {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterRuleInfo info { get; set; }
    }
}
