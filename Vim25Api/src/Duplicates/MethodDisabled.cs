/*
 * RuntimeFault subtype with one source string, serialized as an element in the urn:vim25
 * namespace.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MethodDisabled : RuntimeFault {

        [DataMemberAttribute()]
        [XmlElement()]
        public string source { get; set; }
    }
}
