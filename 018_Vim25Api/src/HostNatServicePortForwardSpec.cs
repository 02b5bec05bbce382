using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    /// <summary>
    /// Ports are plain ints and always serialized, including zero.
    /// </summary>
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNatServicePortForwardSpec : DynamicData {
        [DataMember(Order=0)]
        [XmlElement(Order=0)]
        public string type { get; set; }

        [DataMember(Order=1)]
        [XmlElement(Order=1)]
        public string name { get; set; }

        [DataMember(Order=2)]
        [XmlElement(Order=2)]
        public int hostPort { get; set; }

        [DataMember(Order=3)]
        [XmlElement(Order=3)]
        public int guestPort { get; set; }

        [DataMember(Order=4)]
        [XmlElement(Order=4)]
        public string guestIpAddress { get; set; }
    }
}
