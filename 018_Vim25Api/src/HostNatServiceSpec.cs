using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    /// <summary>
    /// Value-type members here have no ShouldSerialize, so defaults are always written on the wire.
    /// </summary>
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNatServiceSpec : DynamicData {
        [DataMember(Order=0)]
        [XmlElement(Order=0)]
        public string virtualSwitch { get; set; }

        [DataMember(Order=1)]
        [XmlElement(Order=1)]
        public bool activeFtp { get; set; }

        [DataMember(Order=2)]
        [XmlElement(Order=2)]
        public bool allowAnyOui { get; set; }

        [DataMember(Order=3)]
        [XmlElement(Order=3)]
        public bool configPort { get; set; }

        [DataMember(Order=4)]
        [XmlElement(Order=4)]
        public string ipGatewayAddress { get; set; }

        [DataMember(Order=5)]
        [XmlElement(Order=5)]
        public int udpTimeout { get; set; }

        /// <summary>
        /// Each forward rule is a repeated portForward element; null omits them all.
        /// </summary>
        [DataMember(Order=6)]
        [XmlElement(Order=6)]
        public HostNatServicePortForwardSpec[] portForward { get; set; }

        [DataMember(Order=7)]
        [XmlElement(Order=7)]
        public HostNatServiceNameServiceSpec nameService { get; set; }
    }
}
