/*
 * Request parameters that name the target object, a VM and a host, all three as managed object
 * references; any left null produces no element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EnableSecondaryVMRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference vm { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference host { get; set; }
    }
}
