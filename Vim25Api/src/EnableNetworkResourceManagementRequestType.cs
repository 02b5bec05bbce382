/*
 * Request parameters with the target object and an enable flag. As a plain bool, the flag is
 * always serialized, false included.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EnableNetworkResourceManagementRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public bool enable { get; set; }
    }
}
