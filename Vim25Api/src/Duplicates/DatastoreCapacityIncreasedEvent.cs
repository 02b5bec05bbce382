/*
 * A DatastoreEvent subtype that records an old capacity and a new capacity as longs.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DatastoreCapacityIncreasedEvent : DatastoreEvent
    {
        /// <summary>
        /// Both are non-nullable longs, so they are always serialized; an unset field is written as
        /// 0 rather than omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long oldCapacity { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long newCapacity { get; set; }
    }
}
