using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostMultipathStateInfoPath : DynamicData {
        /// <summary>
        /// Declaration order fixes element sequence on the wire; name must precede pathState.
        /// </summary>
        [DataMember(Order=0)]
        [XmlElement()]
        public string name { get; set; }

        /// <summary>
        /// Kept as a free string, so any state value the service sends deserializes without a
        /// mapping.
        /// </summary>
        [DataMember(Order=1)]
        [XmlElement()]
        public string pathState { get; set; }
    }
}
