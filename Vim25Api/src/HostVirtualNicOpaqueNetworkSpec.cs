/*
 * Holds two strings as a serializable object for the urn:vim25 XML namespace. It is the type of
 * both HostVirtualNicConnection.opNetwork and HostVirtualNicSpec.opaqueNetwork.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualNicOpaqueNetworkSpec : DynamicData {
        
        /// <summary>
        /// Neither string is checked. A null one is omitted from the XML, and an empty one is
        /// written as an empty element.
        /// </summary>
        private string opaqueNetworkIdField;
        
        private string opaqueNetworkTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string opaqueNetworkId {
            get {
                return this.opaqueNetworkIdField;
            }
            set {
                this.opaqueNetworkIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string opaqueNetworkType {
            get {
                return this.opaqueNetworkTypeField;
            }
            set {
                this.opaqueNetworkTypeField = value;
            }
        }
    }
}
