/*
 * Extends MacAddress with address and mask strings, each written as a child element; XmlSerializer
 * leaves a null string out rather than emitting it.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MacRange : MacAddress {

        [DataMemberAttribute()]
        [XmlElement()]
        public string address { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string mask { get; set; }
    }
}
