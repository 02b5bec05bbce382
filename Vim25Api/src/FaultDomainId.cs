/*
 * Wraps a single id string, which is written as one id element when it is non-null.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultDomainId : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string id { get; set; }
    }
}
