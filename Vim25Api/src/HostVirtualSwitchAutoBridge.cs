/*
 * Adds one string array to HostVirtualSwitchBridge. The XmlInclude on that base type lets
 * XmlSerializer write this class wherever a bridge is expected.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualSwitchAutoBridge : HostVirtualSwitchBridge {
        
        /// <summary>
        /// Writes one excludedNicDevice element per entry, and none for a null array.
        /// </summary>
        private string[] excludedNicDeviceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] excludedNicDevice {
            get {
                return this.excludedNicDeviceField;
            }
            set {
                this.excludedNicDeviceField = value;
            }
        }
    }
}
