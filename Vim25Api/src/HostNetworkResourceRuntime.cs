/*
 * Holds a list of physical NIC resource entries, each written as a repeated pnicResourceInfo
 * element, with none written when the list is null or empty.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetworkResourceRuntime : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public HostPnicNetworkResourceInfo[] pnicResourceInfo { get; set; }
    }
}
