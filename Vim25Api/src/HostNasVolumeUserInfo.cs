/*
 * Wraps a single user string for urn:vim25 serialization, and a null user writes no element under
 * XmlSerializer.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNasVolumeUserInfo : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public string user { get; set; }
    }
}
