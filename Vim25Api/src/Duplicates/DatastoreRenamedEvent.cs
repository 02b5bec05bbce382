/*
 * A DatastoreEvent subtype that records a rename as two strings, oldName and newName; the renamed
 * datastore itself comes from the inherited datastore argument.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DatastoreRenamedEvent : DatastoreEvent
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string oldName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string newName { get; set; }
    }
}
