/*
 * Gathers one host's membership data in a switch: runtime state, configuration, product info,
 * uplink port keys, and a status string with detail. Each part is a separate nested object, array
 * or string that is written as a child element. Each part is omitted when null, so readers cannot
 * assume any part is present.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchHostMember : DynamicData {
        
        /// <summary>
        /// runtimeState and config are separate types.
        /// DistributedVirtualSwitchHostMemberRuntimeState holds currentMaxProxySwitchPorts, config
        /// holds maxProxySwitchPorts, and this class does not keep the two values equal.
        /// </summary>
        private DistributedVirtualSwitchHostMemberRuntimeState runtimeStateField;
        
        private DistributedVirtualSwitchHostMemberConfigInfo configField;
        
        /// <summary>
        /// productInfo uses DistributedVirtualSwitchProductSpec, not the
        /// DistributedVirtualSwitchHostProductSpec type also declared in this namespace.
        /// </summary>
        private DistributedVirtualSwitchProductSpec productInfoField;
        
        /// <summary>
        /// uplinkPortKey is flattened into repeated &lt;uplinkPortKey&gt; elements, and a null or
        /// empty array writes none.
        /// </summary>
        private string[] uplinkPortKeyField;
        
        /// <summary>
        /// status is free text with no enum behind it, and statusDetail is independent of it, so a
        /// detail can appear with any status.
        /// </summary>
        private string statusField;
        
        private string statusDetailField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualSwitchHostMemberRuntimeState runtimeState {
            get {
                return this.runtimeStateField;
            }
            set {
                this.runtimeStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualSwitchHostMemberConfigInfo config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualSwitchProductSpec productInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("uplinkPortKey")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] uplinkPortKey {
            get {
                return this.uplinkPortKeyField;
            }
            set {
                this.uplinkPortKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string statusDetail {
            get {
                return this.statusDetailField;
            }
            set {
                this.statusDetailField = value;
            }
        }
    }
}
