using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    /// <summary>
    /// Read-side counterpart of HostNetworkConfig with runtime types; element order 0 to 18 must be
    /// kept.
    /// </summary>
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetworkInfo : DynamicData {
        [DataMember(Order=0)]
        [XmlElement(Order=0)]
        public HostVirtualSwitch[] vswitch { get; set; }

        [DataMember(Order=1)]
        [XmlElement(Order=1)]
        public HostProxySwitch[] proxySwitch { get; set; }

        [DataMember(Order=2)]
        [XmlElement(Order=2)]
        public HostPortGroup[] portgroup { get; set; }

        [DataMember(Order=3)]
        [XmlElement(Order=3)]
        public PhysicalNic[] pnic { get; set; }

        [DataMember(Order=4)]
        [XmlElement(Order=4)]
        public HostRdmaDevice[] rdmaDevice { get; set; }

        [DataMember(Order=5)]
        [XmlElement(Order=5)]
        public HostVirtualNic[] vnic { get; set; }

        [DataMember(Order=6)]
        [XmlElement(Order=6)]
        public HostVirtualNic[] consoleVnic { get; set; }

        [DataMember(Order=7)]
        [XmlElement(Order=7)]
        public HostDnsConfig dnsConfig { get; set; }

        [DataMember(Order=8)]
        [XmlElement(Order=8)]
        public HostIpRouteConfig ipRouteConfig { get; set; }

        [DataMember(Order=9)]
        [XmlElement(Order=9)]
        public HostIpRouteConfig consoleIpRouteConfig { get; set; }

        [DataMember(Order=10)]
        [XmlElement(Order=10)]
        public HostIpRouteTableInfo routeTableInfo { get; set; }

        [DataMember(Order=11)]
        [XmlElement(Order=11)]
        public HostDhcpService[] dhcp { get; set; }

        [DataMember(Order=12)]
        [XmlElement(Order=12)]
        public HostNatService[] nat { get; set; }

        /// <summary>
        /// Current and at-boot IPv6 flags are both optional and omitted when null.
        /// </summary>
        [DataMember(Order=13, IsRequired=false)]
        [XmlElement(Order=13)]
        public bool? ipV6Enabled { get; set; }
        public bool ShouldSerializeipV6Enabled() {
            return this.ipV6Enabled != null;
        }

        [DataMember(Order=14, IsRequired=false)]
        [XmlElement(Order=14)]
        public bool? atBootIpV6Enabled { get; set; }
        public bool ShouldSerializeatBootIpV6Enabled() {
            return this.atBootIpV6Enabled != null;
        }

        [DataMember(Order=15)]
        [XmlElement(Order=15)]
        public HostNetStackInstance[] netStackInstance { get; set; }

        [DataMember(Order=16)]
        [XmlElement(Order=16)]
        public HostOpaqueSwitch[] opaqueSwitch { get; set; }

        [DataMember(Order=17)]
        [XmlElement(Order=17)]
        public HostOpaqueNetworkInfo[] opaqueNetwork { get; set; }

        /// <summary>
        /// Last element in sequence; inserting a member requires renumbering later Order values.
        /// </summary>
        [DataMember(Order=18)]
        [XmlElement(Order=18)]
        public string nsxTransportNodeId { get; set; }
    }
}
