/*
 * An InvalidDatastore fault that adds a host reference. SwapDatastoreNotWritableOnHost is
 * registered through XmlInclude so it can be serialized wherever this type is declared.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SwapDatastoreNotWritableOnHost))]
    public class DatastoreNotWritableOnHost : InvalidDatastore
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host { get; set; }
    }
}
