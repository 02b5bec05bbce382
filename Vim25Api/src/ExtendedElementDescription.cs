/*
 * Adds the same two members as ExtendedDescription, but to ElementDescription instead of
 * Description, so each type declares them separately.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtendedElementDescription : ElementDescription
    {
        [DataMember]
        [XmlElement]
        public string messageCatalogKeyPrefix { get; set; }

        [DataMember]
        [XmlElement]
        public KeyAnyValue[] messageArg { get; set; }
    }
}
