/*
 * Compatibility issue carrying a memory size together with its minimum and maximum, all three in
 * MB. They are plain ints, so every element is always written, as 0 when unset.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MemorySizeNotRecommended : VirtualHardwareCompatibilityIssue {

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
