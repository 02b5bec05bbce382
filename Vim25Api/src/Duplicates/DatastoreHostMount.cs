/*
 * Pairs a ManagedObjectReference key with a HostMountInfo. Both are reference members, so
 * XmlSerializer omits each one from the output when it is null.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DatastoreHostMount : DynamicData
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference key { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostMountInfo mountInfo { get; set; }
    }
}
