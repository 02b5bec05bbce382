/*
 * Describes one network stack instance: its key, name, DNS and route settings, an optional
 * connection limit and IPv6 flag, and a route table. HostNetworkInfo lists these, and
 * HostNetworkConfigNetStackSpec wraps one with an operation.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetStackInstance : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public string key { get; set; }

        [DataMember(Order=1)]
        [XmlElement()]
        public string name { get; set; }

        [DataMember(Order=2)]
        [XmlElement()]
        public HostDnsConfig dnsConfig { get; set; }

        [DataMember(Order=3)]
        [XmlElement()]
        public HostIpRouteConfig ipRouteConfig { get; set; }

        /// <summary>
        /// Null omits the element, while a set value, even 0, is written.
        /// </summary>
        [DataMember(Order=4, IsRequired=false)]
        [XmlElement()]
        public int? requestedMaxNumberOfConnections { get; set; }
        public bool ShouldSerializerequestedMaxNumberOfConnections() {
            return this.requestedMaxNumberOfConnections != null;
        }

        [DataMember(Order=5)]
        [XmlElement()]
        public string congestionControlAlgorithm { get; set; }

        /// <summary>
        /// ipV6Enabled follows the same rule: null omits it, and false is written.
        /// </summary>
        [DataMember(Order=6, IsRequired=false)]
        [XmlElement()]
        public bool? ipV6Enabled { get; set; }
        public bool ShouldSerializeipV6Enabled() {
            return this.ipV6Enabled != null;
        }

        /// <summary>
        /// This member is last in Order, so it follows ipV6Enabled, and a null route table writes
        /// no element.
        /// </summary>
        [DataMember(Order=7)]
        [XmlElement()]
        public HostIpRouteTableConfig routeTableConfig { get; set; }
    }
}
