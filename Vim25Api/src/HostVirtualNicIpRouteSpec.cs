/*
 * Wraps one HostIpRouteConfig as a serializable object for the urn:vim25 XML namespace. A null
 * ipRouteConfig makes the object serialize with no child elements.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualNicIpRouteSpec : DynamicData {
        
        private HostIpRouteConfig ipRouteConfigField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostIpRouteConfig ipRouteConfig {
            get {
                return this.ipRouteConfigField;
            }
            set {
                this.ipRouteConfigField = value;
            }
        }
    }
}
