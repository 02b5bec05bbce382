/*
 * Datastore fault that adds a datastore name and a type string. Both are free text and are
 * serialized after the members inherited from UnsupportedDatastore.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MemoryFileFormatNotSupportedByDatastore : UnsupportedDatastore
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String datastoreName { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String type { get; set; }
    }
}
