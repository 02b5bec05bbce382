/*
 * Specializes PhysicalNicHint with a single ipSubnet string, written as one urn:vim25 element;
 * instances fill the subnet array of PhysicalNicHintInfo.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PhysicalNicIpHint : PhysicalNicHint {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string ipSubnet { get; set; }
    }
}
