using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    /// <summary>
    /// Non-nullable ints and bools always serialize, so unset ones go out as 0 or false rather than
    /// being omitted.
    /// </summary>
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNatServiceNameServiceSpec : DynamicData {
        [DataMember(Order=0)]
        [XmlElement(Order=0)]
        public bool dnsAutoDetect { get; set; }

        [DataMember(Order=1)]
        [XmlElement(Order=1)]
        public string dnsPolicy { get; set; }

        /// <summary>
        /// Plain int: zero is sent as an explicit value, not as absent.
        /// </summary>
        [DataMember(Order=2)]
        [XmlElement(Order=2)]
        public int dnsRetries { get; set; }

        [DataMember(Order=3)]
        [XmlElement(Order=3)]
        public int dnsTimeout { get; set; }

        [DataMember(Order=4)]
        [XmlElement(Order=4)]
        public string[] dnsNameServer { get; set; }

        [DataMember(Order=5)]
        [XmlElement(Order=5)]
        public int nbdsTimeout { get; set; }

        [DataMember(Order=6)]
        [XmlElement(Order=6)]
        public int nbnsRetries { get; set; }

        [DataMember(Order=7)]
        [XmlElement(Order=7)]
        public int nbnsTimeout { get; set; }
    }
}
