/*
 * Adds no members to DatastoreEvent; its type name, registered through DatastoreEvent's XmlInclude
 * list, identifies the event.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DatastoreDuplicatedEvent : DatastoreEvent
    {
    }
}
