/*
 * Holds chassis and port identifiers, a time-to-live and a KeyAnyValue array of further
 * parameters. timeToLive is a plain int and is always written; the array becomes repeated
 * parameter elements with no wrapper, and a null array writes none.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LinkLayerDiscoveryProtocolInfo : DynamicData {

        [DataMemberAttribute()]
        [XmlElement()]
        public string chassisId { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string portId { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public int timeToLive { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public KeyAnyValue[] parameter { get; set; }
    }
}
