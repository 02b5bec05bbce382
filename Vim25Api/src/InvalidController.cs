/*
 * Device spec fault that adds a controllerKey int to the inherited deviceIndex.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidController : InvalidDeviceSpec {
        
        /// <summary>
        /// This is a plain int, so 0 is written when no key was set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int controllerKey { get; set; }
        
        public InvalidController() {
        }
    }
}
