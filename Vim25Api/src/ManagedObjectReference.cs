/*
 * Reference to a server-side object as a type and value pair. type becomes an XML attribute and
 * Value the element's text, so type T with value v1 serializes as an element with type="T" and
 * text v1.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class ManagedObjectReference
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlAttribute]
        public System.String type { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlText()]
        public System.String Value { get; set; }
    }
}
