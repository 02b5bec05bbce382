/*
 * Extends HostDasEvent with one ips string, written after any base data members, and a null value
 * writes no element.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNoAvailableNetworksEvent : HostDasEvent {
        [DataMember(Order=0)]
        [XmlElement()]
        public string ips { get; set; }
    }
}
