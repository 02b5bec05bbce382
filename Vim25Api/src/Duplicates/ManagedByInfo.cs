/*
 * DynamicData subtype with two string elements, extensionKey and type, mapped to the urn:vim25
 * namespace for both the XML and the data-contract serializer.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class ManagedByInfo : DynamicData {

        [DataMemberAttribute()]
        [XmlElement()]
        public string extensionKey { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string type { get; set; }
    }
}
