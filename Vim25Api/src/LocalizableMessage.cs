/*
 * Message made of a key, a KeyAnyValue argument array and a message string. The arguments
 * serialize as repeated arg elements with no wrapper, so a null or empty array produces none.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LocalizableMessage : DynamicData {

        [DataMemberAttribute()]
        [XmlElement()]
        public string key { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public KeyAnyValue[] arg { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string message { get; set; }
    }
}
