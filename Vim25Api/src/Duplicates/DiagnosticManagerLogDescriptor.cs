/*
 * Describes one log with five strings (key, file name, creator, format and MIME type) and a
 * Description. The strings carry no validation here and are omitted when null.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DiagnosticManagerLogDescriptor : DynamicData
    {
        /// <summary>
        /// key is a plain string here, unlike the ManagedObjectReference key of DatastoreHostMount.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string fileName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string creator { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string format { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string mimeType { get; set; }

        /// <summary>
        /// info is typed as Description, so through Description's XmlInclude list any of its four
        /// subclasses may appear here, written with an xsi:type marker.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Description info { get; set; }
    }
}
