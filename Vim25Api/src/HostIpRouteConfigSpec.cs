/*
 * Extends HostIpRouteConfig with two HostVirtualNicConnection members, one for the gateway and one
 * for the IPv6 gateway. Both are serialized alongside the inherited members under the urn:vim25
 * XML namespace.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostIpRouteConfigSpec : HostIpRouteConfig {
        
        /// <summary>
        /// This is null unless set, and XmlSerializer then writes no gatewayDeviceConnection
        /// element, because the XmlElement attribute does not set IsNullable.
        /// </summary>
        private HostVirtualNicConnection gatewayDeviceConnectionField;
        
        private HostVirtualNicConnection ipV6GatewayDeviceConnectionField;
        
        [DataMember]
        [XmlElement]
        public HostVirtualNicConnection gatewayDeviceConnection {
            get {
                return this.gatewayDeviceConnectionField;
            }
            set {
                this.gatewayDeviceConnectionField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostVirtualNicConnection ipV6GatewayDeviceConnection {
            get {
                return this.ipV6GatewayDeviceConnectionField;
            }
            set {
                this.ipV6GatewayDeviceConnectionField = value;
            }
        }
    }
}
