/*
 * Wraps one ClusterVmOrchestrationInfo as the payload of an ArrayUpdateSpec, in the same way that
 * ClusterRuleSpec wraps a ClusterRuleInfo.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterVmOrchestrationSpec : ArrayUpdateSpec {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterVmOrchestrationInfo info { get; set; }
    }
}
