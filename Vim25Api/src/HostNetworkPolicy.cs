/*
 * Bundles four policy parts as nested objects: security, NIC teaming, offload and traffic shaping.
 * A null part writes no element, so a policy can carry only the parts that are set.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetworkPolicy : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public HostNetworkSecurityPolicy security { get; set; }

        [DataMember(Order=1)]
        [XmlElement()]
        public HostNicTeamingPolicy nicTeaming { get; set; }

        [DataMember(Order=2)]
        [XmlElement()]
        public HostNetOffloadCapabilities offloadPolicy { get; set; }

        [DataMember(Order=3)]
        [XmlElement()]
        public HostNetworkTrafficShapingPolicy shapingPolicy { get; set; }
    }
}
