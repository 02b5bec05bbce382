/*
 * Pairs one HostNetStackInstance with an operation string for HostNetworkConfig.netStackSpec, and
 * the instance is written before the operation.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetworkConfigNetStackSpec : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public HostNetStackInstance netStackInstance { get; set; }

        [DataMember(Order=1)]
        [XmlElement()]
        public string operation { get; set; }
    }
}
