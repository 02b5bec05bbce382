/*
 * Holds an int port count, a HostVirtualSwitchBridge, a HostNetworkPolicy and an optional int as
 * one serializable object for the urn:vim25 XML namespace. It is the type of
 * HostVirtualSwitch.spec and HostVirtualSwitchConfig.spec.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualSwitchSpec : DynamicData {
        
        private int numPortsField;
        
        /// <summary>
        /// This is declared as the base bridge type, so it can hold a HostVirtualSwitchAutoBridge,
        /// HostVirtualSwitchSimpleBridge or HostVirtualSwitchBondBridge. XmlSerializer marks which
        /// one with xsi:type.
        /// </summary>
        private HostVirtualSwitchBridge bridgeField;
        
        private HostNetworkPolicy policyField;
        
        /// <summary>
        /// This is int?, paired with ShouldSerializemtu, so leaving it null sends no mtu element.
        /// numPorts, a plain int, is always sent.
        /// </summary>
        private int? mtuField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numPorts {
            get {
                return this.numPortsField;
            }
            set {
                this.numPortsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVirtualSwitchBridge bridge {
            get {
                return this.bridgeField;
            }
            set {
                this.bridgeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostNetworkPolicy policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? mtu {
            get {
                return this.mtuField;
            }
            set {
                this.mtuField = value;
            }
        }
        
        public bool ShouldSerializemtu() {
            return this.mtuField != null;
        }
    }
}
