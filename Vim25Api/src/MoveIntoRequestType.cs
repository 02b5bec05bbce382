/*
 * Pairs _this with an array of references named host, each written as its own host element, and
 * none when the array is null or empty.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25", TypeName = "MoveIntoRequestType")]
    public class MoveIntoRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
        [DataMember()]
        [XmlElement("host")]
        public ManagedObjectReference[] host { get; set; }
    }
}
