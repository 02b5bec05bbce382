/*
 * Extends CustomizationFault with a vm reference and an int diskIndex, both serialized as
 * urn:vim25 elements.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class MountError : CustomizationFault
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference vm { get; set; }
        /// <summary>
        /// Non-nullable: an unset diskIndex serializes as 0, which cannot be told apart from index
        /// 0.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int diskIndex { get; set; }
    }
}
