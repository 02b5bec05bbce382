/*
 * Combines the _this object reference with user and group strings; XmlSerializer omits each string
 * from the output when it is null.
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
    public class UnassignUserFromGroupRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public string user { get; set; }

        [DataMember]
        [XmlElement]
        public string group { get; set; }
    }
}
