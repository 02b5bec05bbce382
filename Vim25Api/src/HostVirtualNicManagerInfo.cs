/*
 * Wraps an array of VirtualNicManagerNetConfig objects as a serializable object for the urn:vim25
 * XML namespace. Each entry becomes its own netConfig element, with no wrapper element around
 * them.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualNicManagerInfo : DynamicData {
        
        private VirtualNicManagerNetConfig[] netConfigField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualNicManagerNetConfig[] netConfig {
            get {
                return this.netConfigField;
            }
            set {
                this.netConfigField = value;
            }
        }
    }
}
