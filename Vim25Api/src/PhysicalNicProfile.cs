/*
 * An ApplyProfile subtype that adds a single key string, serialized under urn:vim25 together with
 * the inherited ApplyProfile members; a null key is left out of the XML.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PhysicalNicProfile : ApplyProfile {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string key { get; set; }
    }
}
