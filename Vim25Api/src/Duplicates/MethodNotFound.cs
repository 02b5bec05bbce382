/*
 * InvalidRequest subtype pairing a receiver reference with a method name string; the receiver
 * serializes as an element with a type attribute and text.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MethodNotFound : InvalidRequest {

        [DataMemberAttribute()]
        [XmlElement()]
        public ManagedObjectReference receiver { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string method { get; set; }
    }
}
