/*
 * Request parameters with the target object, a HostMaintenanceSpec and an int timeout. Unlike the
 * spec, the timeout is always serialized, even at 0.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EvacuateVsanNodeRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public HostMaintenanceSpec maintenanceSpec { get; set; }

        [DataMember]
        [XmlElement]
        public int timeout { get; set; }
    }
}
