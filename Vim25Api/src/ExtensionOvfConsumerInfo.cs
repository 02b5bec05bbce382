/*
 * Holds a callback URL and an array of section type strings; each string is written as its own
 * sectionType element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtensionOvfConsumerInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string callbackUrl { get; set; }

        [DataMember]
        [XmlElement]
        public string[] sectionType { get; set; }
    }
}
