/*
 * Adds no members to DatastoreFileEvent; its type name alone identifies the event.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DatastoreFileDeletedEvent : DatastoreFileEvent
    {
    }
}
