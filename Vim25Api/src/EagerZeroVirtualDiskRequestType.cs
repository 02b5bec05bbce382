/*
 * Request parameters for the eager-zero virtual disk call: the target object reference in _this, a
 * disk name string and a datacenter reference. Unlike the data types above, it has no base class.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EagerZeroVirtualDiskRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public string name { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference datacenter { get; set; }
    }
}
