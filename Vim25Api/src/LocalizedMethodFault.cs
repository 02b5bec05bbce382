/*
 * Wraps a MethodFault together with a localized message string. The fault member is typed as the
 * MethodFault base, so a derived fault is written with an xsi:type attribute naming its concrete
 * class.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LocalizedMethodFault : DynamicData {

        [DataMemberAttribute()]
        [XmlElement()]
        public MethodFault fault { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string localizedMessage { get; set; }
    }
}
