/*
 * Request body carrying a source role id and a destination role id for the target object.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MergePermissionsRequestType
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference _this { get; set; }
        /// <summary>
        /// Both ids are non-nullable ints and are always written, so an unset id goes out as 0
        /// rather than being left out.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.Int32 srcRoleId { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.Int32 dstRoleId { get; set; }
    }
}
