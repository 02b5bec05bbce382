/*
 * Gathers a host network configuration change: switches, port groups, physical and virtual NICs,
 * DNS and routing, DHCP and NAT entries, IPv6 and net stack specs. Each array holds per-item
 * config objects, and each item is written as a repeated element named after its property, in
 * Order 0 to 13.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetworkConfig : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public HostVirtualSwitchConfig[] vswitch { get; set; }

        [DataMember(Order=1)]
        [XmlElement()]
        public HostProxySwitchConfig[] proxySwitch { get; set; }

        [DataMember(Order=2)]
        [XmlElement()]
        public HostPortGroupConfig[] portgroup { get; set; }

        [DataMember(Order=3)]
        [XmlElement()]
        public PhysicalNicConfig[] pnic { get; set; }

        [DataMember(Order=4)]
        [XmlElement()]
        public HostVirtualNicConfig[] vnic { get; set; }

        /// <summary>
        /// Uses the same HostVirtualNicConfig type as vnic but is written under a separate element
        /// name.
        /// </summary>
        [DataMember(Order=5)]
        [XmlElement()]
        public HostVirtualNicConfig[] consoleVnic { get; set; }

        [DataMember(Order=6)]
        [XmlElement()]
        public HostDnsConfig dnsConfig { get; set; }

        [DataMember(Order=7)]
        [XmlElement()]
        public HostIpRouteConfig ipRouteConfig { get; set; }

        /// <summary>
        /// Has the same type as ipRouteConfig but is kept as a separate element.
        /// </summary>
        [DataMember(Order=8)]
        [XmlElement()]
        public HostIpRouteConfig consoleIpRouteConfig { get; set; }

        [DataMember(Order=9)]
        [XmlElement()]
        public HostIpRouteTableConfig routeTableConfig { get; set; }

        [DataMember(Order=10)]
        [XmlElement()]
        public HostDhcpServiceConfig[] dhcp { get; set; }

        /// <summary>
        /// Each HostNatServiceConfig carries its own changeOperation, key and spec.
        /// </summary>
        [DataMember(Order=11)]
        [XmlElement()]
        public HostNatServiceConfig[] nat { get; set; }

        /// <summary>
        /// This is the only optional value member: null omits it, and false is written.
        /// </summary>
        [DataMember(Order=12, IsRequired=false)]
        [XmlElement()]
        public bool? ipV6Enabled { get; set; }
        public bool ShouldSerializeipV6Enabled() {
            return this.ipV6Enabled != null;
        }

        /// <summary>
        /// Each spec pairs a HostNetStackInstance with an operation string.
        /// </summary>
        [DataMember(Order=13)]
        [XmlElement()]
        public HostNetworkConfigNetStackSpec[] netStackSpec { get; set; }
    }
}
