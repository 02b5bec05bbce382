/*
 * Describes one port-forward rule, listed in HostNatServiceSpec.portForward, with its type, name,
 * host and guest ports and guest IP.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNatServicePortForwardSpec : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public string type { get; set; }

        [DataMember(Order=1)]
        [XmlElement()]
        public string name { get; set; }

        /// <summary>
        /// Both ports are plain ints and are always written, so an unset port goes out as 0.
        /// </summary>
        [DataMember(Order=2)]
        [XmlElement()]
        public int hostPort { get; set; }

        [DataMember(Order=3)]
        [XmlElement()]
        public int guestPort { get; set; }

        [DataMember(Order=4)]
        [XmlElement()]
        public string guestIpAddress { get; set; }
    }
}
