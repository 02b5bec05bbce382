/*
 * Matches MountVmfsVolumeRequestType except that vmfsUuid is a string array, written as one
 * vmfsUuid element per entry and as nothing when null or empty.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25", TypeName = "MountVmfsVolumeExRequestType")]
    public class MountVmfsVolumeExRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
        [DataMember()]
        [XmlElement("vmfsUuid")]
        public string[] vmfsUuid { get; set; }
    }
}
