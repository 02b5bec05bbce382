/*
 * Extends ApplyProfile with a single key string, serialized as an urn:vim25 element.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class NasStorageProfile : ApplyProfile
    {
        [DataMember]
        [XmlElement]
        public string key { get; set; }
    }
}
