/*
 * Holds one string key and one string value, used as the items of ExtendedEvent.data; nothing here
 * keeps keys unique across that array.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtendedEventPair : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string key { get; set; }

        [DataMember]
        [XmlElement]
        public string value { get; set; }
    }
}
