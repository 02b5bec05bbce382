/*
 * Pairs one host reference with the LocalizedMethodFault entries found for that host.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchManagerCompatibilityResult : DynamicData {
        
        private ManagedObjectReference hostField;
        
        private LocalizedMethodFault[] errorField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <summary>
        /// error is flattened into repeated &lt;error&gt; elements. An empty or null array writes
        /// none, so such a result carries only its host element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("error")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault[] error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
}
