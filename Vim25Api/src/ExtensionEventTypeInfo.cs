/*
 * One entry of Extension.eventList, made of an eventID string and an eventTypeSchema string; both
 * are passed through as text without validation.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtensionEventTypeInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string eventID { get; set; }

        [DataMember]
        [XmlElement]
        public string eventTypeSchema { get; set; }
    }
}
