/*
 * Request parameters that name the target object, a host reference and a feature key string. Each
 * is written as its own element in urn:vim25.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EnableFeatureRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference host { get; set; }

        [DataMember]
        [XmlElement]
        public string featureKey { get; set; }
    }
}
