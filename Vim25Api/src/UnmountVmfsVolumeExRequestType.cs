/*
 * Holds _this and a vmfsUuid array; each item becomes its own vmfsUuid element, and a null or
 * empty array writes none.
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
    public class UnmountVmfsVolumeExRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public string[] vmfsUuid { get; set; }
    }
}
