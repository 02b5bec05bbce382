/*
 * RuntimeFault subtype carrying a single sourceId string, written as a child element and left out
 * when null.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MethodAlreadyDisabledFault : RuntimeFault {

        [DataMemberAttribute()]
        [XmlElement()]
        public string sourceId { get; set; }
    }
}
