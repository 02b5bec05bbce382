/*
 * Pairs a change operation string with a HostNasVolumeSpec. changeOperation comes before spec on
 * the wire, and a null spec writes no element.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNasVolumeConfig : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public string changeOperation { get; set; }

        [DataMember(Order=1)]
        [XmlElement()]
        public HostNasVolumeSpec spec { get; set; }
    }
}
