/*
 * One section of a ProfileDescription: an ExtendedElementDescription plus LocalizableMessage
 * entries written as repeated message elements; both are references, so either may be absent from
 * the XML.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ProfileDescriptionSection : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ExtendedElementDescription description { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public LocalizableMessage[] message { get; set; }
    }
}
