/*
 * Description subtype that adds a key string element to what the base Description serializes.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MethodDescription : Description {

        [DataMemberAttribute()]
        [XmlElement()]
        public string key { get; set; }
    }
}
