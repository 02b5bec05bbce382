/*
 * Intermediate base for file events on a datastore. It adds a target file, an operation source and
 * an optional success flag to DatastoreEvent, and registers its three subclasses through
 * XmlInclude.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreFileCopiedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreFileMovedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreFileDeletedEvent))]
    public class DatastoreFileEvent : DatastoreEvent
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string targetFile { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sourceOfOperation { get; set; }

        /// <summary>
        /// Nullable so that an unreported result can be left out. ShouldSerializesucceeded returns
        /// HasValue, so null omits the element, while true or false is written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? succeeded { get; set; }

        public bool ShouldSerializesucceeded()
        {
            return this.succeeded.HasValue;
        }
    }
}
