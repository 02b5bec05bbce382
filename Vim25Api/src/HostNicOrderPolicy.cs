/*
 * Lists active then standby NIC names; for example, activeNic {a, b} and standbyNic {c} write two
 * activeNic elements followed by one standbyNic.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNicOrderPolicy : DynamicData {
        [DataMember(Order=0)]
        [XmlElement("activeNic")]
        public string[] activeNic { get; set; }

        [DataMember(Order=1)]
        [XmlElement("standbyNic")]
        public string[] standbyNic { get; set; }
    }
}
