using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostMultipathStateInfoPath : DynamicData {
        /// <summary>
        /// Order values fix element sequence on the wire; name must precede pathState.
        /// </summary>
        [DataMember(Order=0)]
        [XmlElement(Order=0)]
        public string name { get; set; }

        /// <summary>
        /// Kept as a free string, so any state value the service sends deserializes without a
        /// mapping.
        /// </summary>
        [DataMember(Order=1)]
        [XmlElement(Order=1)]
        public string pathState { get; set; }
    }
}
