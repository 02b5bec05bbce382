/*
 * OptionType subtype giving a 64-bit min, max and defaultValue. All three are plain longs, so each
 * is always serialized, as 0 when unset, and nothing here checks that min ≤ defaultValue ≤ max.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LongOption : OptionType {

        [DataMemberAttribute()]
        [XmlElement()]
        public long min { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public long max { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public long defaultValue { get; set; }
    }
}
