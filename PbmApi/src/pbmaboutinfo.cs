/*
 * Data contract in the urn:pbm XML namespace that holds three strings, name, version and
 * instanceUuid, each written as a child element named after its property. It derives from
 * DynamicData, which comes from the imported Vim25Api namespace.
 */
namespace PbmApi {
    using Vim25Api;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pbm")]
    public class PbmAboutInfo : DynamicData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceUuid { get; set; }
    }
}
