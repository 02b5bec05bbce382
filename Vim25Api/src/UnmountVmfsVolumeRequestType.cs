/*
 * Carries _this and one vmfsUuid string, the single-value counterpart of the array in
 * UnmountVmfsVolumeExRequestType.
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
    public class UnmountVmfsVolumeRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public string vmfsUuid { get; set; }
    }
}
