/*
 * Requests a change to a NAT service through changeOperation, the target key and the new
 * HostNatServiceSpec, serialized in that order.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNatServiceConfig : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public string changeOperation { get; set; }

        [DataMember(Order=1)]
        [XmlElement()]
        public string key { get; set; }

        /// <summary>
        /// This is the same spec type that HostNatService holds.
        /// </summary>
        [DataMember(Order=2)]
        [XmlElement()]
        public HostNatServiceSpec spec { get; set; }
    }
}
