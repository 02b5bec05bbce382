/*
 * Holds name-service settings for a NAT service and is nested in HostNatServiceSpec.nameService.
 * The bool and int members have no null state, so they are always written.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNatServiceNameServiceSpec : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public bool dnsAutoDetect { get; set; }

        [DataMember(Order=1)]
        [XmlElement()]
        public string dnsPolicy { get; set; }

        /// <summary>
        /// An unset int is written as 0, not omitted, so a new instance sends dnsRetries 0 and
        /// dnsTimeout 0.
        /// </summary>
        [DataMember(Order=2)]
        [XmlElement()]
        public int dnsRetries { get; set; }

        [DataMember(Order=3)]
        [XmlElement()]
        public int dnsTimeout { get; set; }

        [DataMember(Order=4)]
        [XmlElement()]
        public string[] dnsNameServer { get; set; }

        /// <summary>
        /// Each element name comes from its property name, so renaming a property changes the wire
        /// format.
        /// </summary>
        [DataMember(Order=5)]
        [XmlElement()]
        public int nbdsTimeout { get; set; }

        [DataMember(Order=6)]
        [XmlElement()]
        public int nbnsRetries { get; set; }

        [DataMember(Order=7)]
        [XmlElement()]
        public int nbnsTimeout { get; set; }
    }
}
