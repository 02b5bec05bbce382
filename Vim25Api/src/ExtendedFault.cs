/*
 * A VimFault subtype that carries a fault type id and an array of KeyValue entries, each written
 * as a repeated data element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtendedFault : VimFault
    {
        [DataMember]
        [XmlElement]
        public string faultTypeId { get; set; }

        [DataMember]
        [XmlElement]
        public KeyValue[] data { get; set; }
    }
}
