/*
 * Holds _this and a vmfsUuid string array, written as one vmfsUuid element per item; a null or
 * empty array emits nothing.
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
    public class UnmapVmfsVolumeExRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public string[] vmfsUuid { get; set; }
    }
}
