using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    /// <summary>
    /// Every array is flattened into repeated elements; a null array sends none, which differs from
    /// sending an explicit empty list only in the receiver's eyes if at all.
    /// </summary>
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetworkConfig : DynamicData {
        [DataMember(Order=0)]
        [XmlElement(Order=0)]
        public HostVirtualSwitchConfig[] vswitch { get; set; }

        [DataMember(Order=1)]
        [XmlElement(Order=1)]
        public HostProxySwitchConfig[] proxySwitch { get; set; }

        [DataMember(Order=2)]
        [XmlElement(Order=2)]
        public HostPortGroupConfig[] portgroup { get; set; }

        [DataMember(Order=3)]
        [XmlElement(Order=3)]
        public PhysicalNicConfig[] pnic { get; set; }

        [DataMember(Order=4)]
        [XmlElement(Order=4)]
        public HostVirtualNicConfig[] vnic { get; set; }

        [DataMember(Order=5)]
        [XmlElement(Order=5)]
        public HostVirtualNicConfig[] consoleVnic { get; set; }

        [DataMember(Order=6)]
        [XmlElement(Order=6)]
        public HostDnsConfig dnsConfig { get; set; }

        [DataMember(Order=7)]
        [XmlElement(Order=7)]
        public HostIpRouteConfig ipRouteConfig { get; set; }

        [DataMember(Order=8)]
        [XmlElement(Order=8)]
        public HostIpRouteConfig consoleIpRouteConfig { get; set; }

        [DataMember(Order=9)]
        [XmlElement(Order=9)]
        public HostIpRouteTableConfig routeTableConfig { get; set; }

        [DataMember(Order=10)]
        [XmlElement(Order=10)]
        public HostDhcpServiceConfig[] dhcp { get; set; }

        [DataMember(Order=11)]
        [XmlElement(Order=11)]
        public HostNatServiceConfig[] nat { get; set; }

        /// <summary>
        /// Tri-state so a config request can leave IPv6 untouched by sending no element.
        /// </summary>
        [DataMember(Order=12, IsRequired=false)]
        [XmlElement(Order=12)]
        public bool? ipV6Enabled { get; set; }
        public bool ShouldSerializeipV6Enabled() {
            return this.ipV6Enabled != null;
        }

        /// <summary>
        /// Element Order 13 places this after ipV6Enabled; the sequence must match the receiver's
        /// schema.
        /// </summary>
        [DataMember(Order=13)]
        [XmlElement(Order=13)]
        public HostNetworkConfigNetStackSpec[] netStackSpec { get; set; }
    }
}
