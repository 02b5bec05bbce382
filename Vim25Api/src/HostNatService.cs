/*
 * Pairs a NAT service key with its HostNatServiceSpec, the same spec type that
 * HostNatServiceConfig carries alongside a change operation.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNatService : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public string key { get; set; }

        [DataMember(Order=1)]
        [XmlElement()]
        public HostNatServiceSpec spec { get; set; }
    }
}
