/*
 * Holds a list of multipath path entries for urn:vim25 serialization, and each array item becomes
 * its own repeated path element.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostMultipathStateInfo : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public HostMultipathStateInfoPath[] path { get; set; }
    }
}
