/*
 * Reports a host's network state: switches, port groups, physical, RDMA and virtual NICs, DNS and
 * routing, DHCP and NAT services, IPv6 flags, net stacks, and opaque switches and networks. Its
 * layout follows HostNetworkConfig but uses types such as HostNatService in place of
 * HostNatServiceConfig. It also adds rdmaDevice, so the Order values from vnic through ipV6Enabled
 * are one higher than in HostNetworkConfig.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetworkInfo : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public HostVirtualSwitch[] vswitch { get; set; }

        [DataMember(Order=1)]
        [XmlElement()]
        public HostProxySwitch[] proxySwitch { get; set; }

        [DataMember(Order=2)]
        [XmlElement()]
        public HostPortGroup[] portgroup { get; set; }

        [DataMember(Order=3)]
        [XmlElement()]
        public PhysicalNic[] pnic { get; set; }

        /// <summary>
        /// Sits between pnic and vnic, which is why vnic here has Order 5 rather than the 4 it has
        /// in HostNetworkConfig.
        /// </summary>
        [DataMember(Order=4)]
        [XmlElement()]
        public HostRdmaDevice[] rdmaDevice { get; set; }

        [DataMember(Order=5)]
        [XmlElement()]
        public HostVirtualNic[] vnic { get; set; }

        [DataMember(Order=6)]
        [XmlElement()]
        public HostVirtualNic[] consoleVnic { get; set; }

        [DataMember(Order=7)]
        [XmlElement()]
        public HostDnsConfig dnsConfig { get; set; }

        [DataMember(Order=8)]
        [XmlElement()]
        public HostIpRouteConfig ipRouteConfig { get; set; }

        [DataMember(Order=9)]
        [XmlElement()]
        public HostIpRouteConfig consoleIpRouteConfig { get; set; }

        /// <summary>
        /// Uses HostIpRouteTableInfo, where HostNetworkConfig uses HostIpRouteTableConfig under the
        /// name routeTableConfig.
        /// </summary>
        [DataMember(Order=10)]
        [XmlElement()]
        public HostIpRouteTableInfo routeTableInfo { get; set; }

        [DataMember(Order=11)]
        [XmlElement()]
        public HostDhcpService[] dhcp { get; set; }

        /// <summary>
        /// Lists NAT entries as HostNatService objects, each holding a key plus a spec.
        /// </summary>
        [DataMember(Order=12)]
        [XmlElement()]
        public HostNatService[] nat { get; set; }

        [DataMember(Order=13, IsRequired=false)]
        [XmlElement()]
        public bool? ipV6Enabled { get; set; }
        public bool ShouldSerializeipV6Enabled() {
            return this.ipV6Enabled != null;
        }

        /// <summary>
        /// A second optional IPv6 flag beside ipV6Enabled; each is omitted when null and written
        /// when set, even when set to false.
        /// </summary>
        [DataMember(Order=14, IsRequired=false)]
        [XmlElement()]
        public bool? atBootIpV6Enabled { get; set; }
        public bool ShouldSerializeatBootIpV6Enabled() {
            return this.atBootIpV6Enabled != null;
        }

        [DataMember(Order=15)]
        [XmlElement()]
        public HostNetStackInstance[] netStackInstance { get; set; }

        [DataMember(Order=16)]
        [XmlElement()]
        public HostOpaqueSwitch[] opaqueSwitch { get; set; }

        [DataMember(Order=17)]
        [XmlElement()]
        public HostOpaqueNetworkInfo[] opaqueNetwork { get; set; }

        /// <summary>
        /// This is the last member, and a null id writes no element.
        /// </summary>
        [DataMember(Order=18)]
        [XmlElement()]
        public string nsxTransportNodeId { get; set; }
    }
}
