/*
 * Wraps a single integer, currentMaxProxySwitchPorts, which DistributedVirtualSwitchHostMember
 * holds as its runtimeState.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchHostMemberRuntimeState : DynamicData {
        
        /// <summary>
        /// This is a non-nullable int, so it is always written and an unset value reads as 0; it is
        /// kept apart from the configured maxProxySwitchPorts.
        /// </summary>
        private int currentMaxProxySwitchPortsField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int currentMaxProxySwitchPorts {
            get {
                return this.currentMaxProxySwitchPortsField;
            }
            set {
                this.currentMaxProxySwitchPortsField = value;
            }
        }
    }
}
