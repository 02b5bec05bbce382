/*
 * Pairs the _this reference with one vmfsUuid string; MountVmfsVolumeExRequestType is the array
 * form with the same element name.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25", TypeName = "MountVmfsVolumeRequestType")]
    public class MountVmfsVolumeRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
        [DataMember]
        [XmlElement]
        public string vmfsUuid { get; set; }
    }
}
