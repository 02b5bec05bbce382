/*
 * Describes an enumeration by a key and an array of ElementDescription tags, written as one tags
 * element per entry.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EnumDescription
       : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string key { get; set; }

        [DataMember]
        [XmlElement]
        public ElementDescription[] tags { get; set; }
    }
}
