using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    /// <summary>
    /// Groups four sub-policies; any null sub-policy is simply omitted from the XML.
    /// </summary>
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetworkPolicy : DynamicData {
        [DataMember(Order=0)]
        [XmlElement(Order=0)]
        public HostNetworkSecurityPolicy security { get; set; }

        [DataMember(Order=1)]
        [XmlElement(Order=1)]
        public HostNicTeamingPolicy nicTeaming { get; set; }

        [DataMember(Order=2)]
        [XmlElement(Order=2)]
        public HostNetOffloadCapabilities offloadPolicy { get; set; }

        [DataMember(Order=3)]
        [XmlElement(Order=3)]
        public HostNetworkTrafficShapingPolicy shapingPolicy { get; set; }
    }
}
