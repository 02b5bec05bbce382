/*
 * Request body carrying a set of LUN UUID strings and one state flag that applies to all of them.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MarkPerenniallyReservedExRequestType
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference _this { get; set; }
        /// <summary>
        /// XmlElement on an array writes one lunUuid element per entry with no wrapper element. A
        /// null array writes none, and a duplicate entry is written twice.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String[] lunUuid { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.Boolean state { get; set; }
    }
}
