/*
 * A query spec with a key string, a host reference and a list of guest IDs. Null members and a
 * null array produce no elements.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EnvironmentBrowserConfigOptionQuerySpec
       : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string key { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference host { get; set; }

        [DataMember]
        [XmlElement]
        public string[] guestId { get; set; }
    }
}
