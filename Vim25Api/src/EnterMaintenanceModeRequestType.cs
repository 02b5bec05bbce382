/*
 * Request parameters for entering maintenance mode. They hold the target object, an int timeout,
 * an optional evacuation flag and a HostMaintenanceSpec.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EnterMaintenanceModeRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        /// <summary>
        /// timeout is not nullable, so a value of 0 is still written.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int timeout { get; set; }

        [DataMember]
        [XmlElement]
        public bool? evacuatePoweredOffVms { get; set; }

        /// <summary>
        /// Returns false while evacuatePoweredOffVms is null, so XmlSerializer leaves it out; both
        /// true and false produce an element.
        /// </summary>
        public bool ShouldSerializeevacuatePoweredOffVms() { return this.evacuatePoweredOffVms.HasValue; }

        [DataMember]
        [XmlElement]
        public HostMaintenanceSpec maintenanceSpec { get; set; }
    }
}
