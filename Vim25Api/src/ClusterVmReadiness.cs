/*
 * Holds a readyCondition string and an optional postReadyDelay, and is used inside
 * ClusterVmOrchestrationInfo.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterVmReadiness : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string readyCondition { get; set; }
        
        /// <summary>
        /// Written only when it has a value, as decided by ShouldSerializepostReadyDelay; null
        /// means absent, which differs from an explicit 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? postReadyDelay { get; set; }
        
        public bool ShouldSerializepostReadyDelay() {
            return postReadyDelay.HasValue;
        }
    }
}
