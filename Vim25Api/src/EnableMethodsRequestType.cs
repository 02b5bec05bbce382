/*
 * Request parameters holding the target object, an array of entity references, an array of method
 * name strings and a sourceId string.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EnableMethodsRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        /// <summary>
        /// Because the arrays carry XmlElement, each entry is written as a repeated sibling element
        /// with no wrapper.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference[] entity { get; set; }

        [DataMember]
        [XmlElement]
        public string[] method { get; set; }

        [DataMember]
        [XmlElement]
        public string sourceId { get; set; }
    }
}
