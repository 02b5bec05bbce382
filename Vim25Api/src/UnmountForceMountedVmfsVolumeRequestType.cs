/*
 * Holds _this and a single vmfsUuid string, unlike the array that UnmountVmfsVolumeExRequestType
 * carries.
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
    public class UnmountForceMountedVmfsVolumeRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public string vmfsUuid { get; set; }
    }
}
