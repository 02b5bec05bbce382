/*
 * A DatastoreFileEvent subtype that adds the source side of a copy: a source datastore argument
 * and a source file string.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DatastoreFileCopiedEvent : DatastoreFileEvent
    {
        /// <summary>
        /// The target side comes from the inherited targetFile and datastore members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DatastoreEventArgument sourceDatastore { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sourceFile { get; set; }
    }
}
