/*
 * Holds an integer speedMb and a boolean duplex as non-nullable value types, so the XML serializer
 * always writes both elements, emitting 0 and false when they were never set; PhysicalNicSpec uses
 * this record as linkSpeed.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PhysicalNicLinkInfo : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public int speedMb { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public bool duplex { get; set; }
    }
}
