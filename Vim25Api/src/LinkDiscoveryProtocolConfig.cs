/*
 * DynamicData holding two strings, protocol and operation. No enum constrains either value in this
 * type, and a null one is left out of the XML.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LinkDiscoveryProtocolConfig : DynamicData {

        [DataMemberAttribute()]
        [XmlElement()]
        public string protocol { get; set; }
        
        [DataMemberAttribute()]
        [XmlElement()]
        public string operation { get; set; }
    }
}
