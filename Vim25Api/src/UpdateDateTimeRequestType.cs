/*
 * Carries _this and a dateTime value.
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
    public class UpdateDateTimeRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        /// <summary>
        /// A non-nullable DateTime is always serialized, and is written as DateTime.MinValue if
        /// never assigned.
        /// </summary>
        [DataMember]
        [XmlElement]
        public System.DateTime dateTime { get; set; }
    }
}
