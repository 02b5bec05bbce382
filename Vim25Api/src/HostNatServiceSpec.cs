/*
 * Holds a NAT service's full settings and is shared by HostNatService and HostNatServiceConfig. It
 * nests the port-forward rules and the name-service settings.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNatServiceSpec : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public string virtualSwitch { get; set; }

        /// <summary>
        /// These three bools and udpTimeout have no null state, so each one is written even when
        /// left at false or 0.
        /// </summary>
        [DataMember(Order=1)]
        [XmlElement()]
        public bool activeFtp { get; set; }

        [DataMember(Order=2)]
        [XmlElement()]
        public bool allowAnyOui { get; set; }

        [DataMember(Order=3)]
        [XmlElement()]
        public bool configPort { get; set; }

        [DataMember(Order=4)]
        [XmlElement()]
        public string ipGatewayAddress { get; set; }

        [DataMember(Order=5)]
        [XmlElement()]
        public int udpTimeout { get; set; }

        /// <summary>
        /// Each rule becomes a repeated portForward element, and a null or empty array writes none.
        /// </summary>
        [DataMember(Order=6)]
        [XmlElement()]
        public HostNatServicePortForwardSpec[] portForward { get; set; }

        [DataMember(Order=7)]
        [XmlElement()]
        public HostNatServiceNameServiceSpec nameService { get; set; }
    }
}
