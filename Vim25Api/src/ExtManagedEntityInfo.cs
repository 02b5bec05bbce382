/*
 * Describes an entity type by a type string, two icon URLs and a description, and is used as the
 * items of Extension.managedEntityInfo; null strings are left out of the XML.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtManagedEntityInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string type { get; set; }

        [DataMember]
        [XmlElement]
        public string smallIconUrl { get; set; }

        [DataMember]
        [XmlElement]
        public string iconUrl { get; set; }

        [DataMember]
        [XmlElement]
        public string description { get; set; }
    }
}
