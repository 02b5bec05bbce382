/*
 * Compatibility issue with the same three MB fields as MemorySizeNotRecommended. They are
 * non-nullable ints, so each is always serialized and an unset bound shows as 0.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MemorySizeNotSupported : VirtualHardwareCompatibilityIssue {

        [DataMemberAttribute()]
        [XmlElement()]
        public int memorySizeMB { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public int minMemorySizeMB { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public int maxMemorySizeMB { get; set; }
    }
}
