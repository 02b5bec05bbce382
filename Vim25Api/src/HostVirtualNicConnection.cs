/*
 * Holds a portgroup string, a DistributedVirtualSwitchPortConnection and a
 * HostVirtualNicOpaqueNetworkSpec in one serializable object for the urn:vim25 XML namespace.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualNicConnection : DynamicData {
        
        /// <summary>
        /// Nothing here limits how many of the three members are set. Any combination, including
        /// none, is serialized as given, with null members omitted.
        /// </summary>
        private string portgroupField;
        
        private DistributedVirtualSwitchPortConnection dvPortField;
        
        private HostVirtualNicOpaqueNetworkSpec opNetworkField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portgroup {
            get {
                return this.portgroupField;
            }
            set {
                this.portgroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchPortConnection dvPort {
            get {
                return this.dvPortField;
            }
            set {
                this.dvPortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVirtualNicOpaqueNetworkSpec opNetwork {
            get {
                return this.opNetworkField;
            }
            set {
                this.opNetworkField = value;
            }
        }
    }
}
