/*
 * Adds a message catalog key prefix and an array of KeyAnyValue arguments to Description; each
 * member is written only when it is non-null.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtendedDescription : Description
    {
        [DataMember]
        [XmlElement]
        public string messageCatalogKeyPrefix { get; set; }

        [DataMember]
        [XmlElement]
        public KeyAnyValue[] messageArg { get; set; }
    }
}
