/*
 * Action naming a method and holding an array of MethodActionArgument; because of XmlElement, each
 * item is written as a repeated argument element with no wrapper.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MethodAction : Action {

        [DataMemberAttribute()]
        [XmlElement()]
        public string name { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public MethodActionArgument[] argument { get; set; }
    }
}
