/*
 * Specializes PhysicalNicHint with one network string; instances fill the network array of
 * PhysicalNicHintInfo, which shares the element name but holds these objects rather than strings.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PhysicalNicNameHint : PhysicalNicHint {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string network { get; set; }
    }
}
