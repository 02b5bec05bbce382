/*
 * A GeneralEvent subtype that carries a type id, a ManagedObjectReference and a list of string
 * key/value pairs.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtendedEvent : GeneralEvent
    {
        [DataMember]
        [XmlElement]
        public string eventTypeId { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference managedObject { get; set; }

        /// <summary>
        /// Each ExtendedEventPair becomes a separate repeated data element.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ExtendedEventPair[] data { get; set; }
    }
}
