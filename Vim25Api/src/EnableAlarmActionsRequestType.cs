/*
 * Request parameters that pair the target object with an entity reference and an enabled flag.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EnableAlarmActionsRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference entity { get; set; }

        /// <summary>
        /// enabled is a plain bool rather than a nullable one, so it is always serialized, and
        /// false is sent explicitly rather than left out.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool enabled { get; set; }
    }
}
