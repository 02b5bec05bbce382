/*
 * Adds a single nicDevice string to HostVirtualSwitchBridge. Because it is listed in the base
 * type's XmlInclude, it can travel through a property typed as that base.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualSwitchSimpleBridge : HostVirtualSwitchBridge {
        
        private string nicDeviceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nicDevice {
            get {
                return this.nicDeviceField;
            }
            set {
                this.nicDeviceField = value;
            }
        }
    }
}
