/*
 * Holds _this, a filterId string and a second ManagedObjectReference, compRes; each member is left
 * out of the XML when null.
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
    public class UninstallIoFilterRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public string filterId { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference compRes { get; set; }
    }
}
