using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    /// <summary>
    /// Optional members use nullable types with ShouldSerialize so absent values are not sent as
    /// defaults.
    /// </summary>
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetStackInstance : DynamicData {
        [DataMember(Order=0)]
        [XmlElement(Order=0)]
        public string key { get; set; }

        [DataMember(Order=1)]
        [XmlElement(Order=1)]
        public string name { get; set; }

        [DataMember(Order=2)]
        [XmlElement(Order=2)]
        public HostDnsConfig dnsConfig { get; set; }

        [DataMember(Order=3)]
        [XmlElement(Order=3)]
        public HostIpRouteConfig ipRouteConfig { get; set; }

        /// <summary>
        /// Null omits the element; a set value, even 0, is serialized.
        /// </summary>
        [DataMember(Order=4, IsRequired=false)]
        [XmlElement(Order=4)]
        public int? requestedMaxNumberOfConnections { get; set; }
        public bool ShouldSerializerequestedMaxNumberOfConnections() {
            return this.requestedMaxNumberOfConnections != null;
        }

        [DataMember(Order=5)]
        [XmlElement(Order=5)]
        public string congestionControlAlgorithm { get; set; }

        /// <summary>
        /// Same nullable-omission rule as requestedMaxNumberOfConnections.
        /// </summary>
        [DataMember(Order=6, IsRequired=false)]
        [XmlElement(Order=6)]
        public bool? ipV6Enabled { get; set; }
        public bool ShouldSerializeipV6Enabled() {
            return this.ipV6Enabled != null;
        }

        [DataMember(Order=7)]
        [XmlElement(Order=7)]
        public HostIpRouteTableConfig routeTableConfig { get; set; }
    }
}
