/*
 * Holds _this, a host reference and an AnswerFileCreateSpec named configSpec, each written as a
 * urn:vim25 element and omitted when null.
 */
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class UpdateAnswerFileRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference host { get; set; }

        [DataMember]
        [XmlElement]
        public AnswerFileCreateSpec configSpec { get; set; }
    }
}
