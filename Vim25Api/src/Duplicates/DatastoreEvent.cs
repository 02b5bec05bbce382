/*
 * Base event for the datastore events shown here; it derives from Event and holds one
 * DatastoreEventArgument.
 */
using System;

namespace Vim25Api
{
    /// <summary>
    /// The XmlInclude list tells XmlSerializer which subclasses may appear where a DatastoreEvent
    /// is declared, so they round-trip with an xsi:type marker. A new subclass must be added here,
    /// or XmlSerializer throws when it meets that subclass through this base type.
    /// DatastoreFileEvent's own subclasses are listed on that type instead.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreDestroyedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreRenamedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreCapacityIncreasedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreDuplicatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreFileEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NonVIWorkloadDetectedOnDatastoreEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreIORMReconfiguredEvent))]
    public class DatastoreEvent : Event
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DatastoreEventArgument datastore { get; set; }
    }
}
