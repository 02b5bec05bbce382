/*
 * Extends HostVirtualSwitchBridge with a string array, a HostVirtualSwitchBeaconConfig and a
 * LinkDiscoveryProtocolConfig. Because the base type lists this class in XmlInclude, it can be
 * serialized through a property typed as the base, with an xsi:type attribute naming it.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualSwitchBondBridge : HostVirtualSwitchBridge {
        
        /// <summary>
        /// This is an array, unlike the single nicDevice string in HostVirtualSwitchSimpleBridge.
        /// Each entry is written as its own nicDevice element.
        /// </summary>
        private string[] nicDeviceField;
        
        /// <summary>
        /// Both nested objects are optional on the wire, and a null one omits its element.
        /// </summary>
        private HostVirtualSwitchBeaconConfig beaconField;
        
        private LinkDiscoveryProtocolConfig linkDiscoveryProtocolConfigField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] nicDevice {
            get {
                return this.nicDeviceField;
            }
            set {
                this.nicDeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVirtualSwitchBeaconConfig beacon {
            get {
                return this.beaconField;
            }
            set {
                this.beaconField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LinkDiscoveryProtocolConfig linkDiscoveryProtocolConfig {
            get {
                return this.linkDiscoveryProtocolConfigField;
            }
            set {
                this.linkDiscoveryProtocolConfigField = value;
            }
        }
    }
}
