/*
 * Request parameters that name the target object, the alarm and the entity as three managed object
 * references. Any of them left null produces no element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EnableAlarmRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference alarm { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference entity { get; set; }
    }
}
