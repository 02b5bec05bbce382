/*
 * Request body for moving a virtual machine. It carries the target reference, optional pool and
 * host references, a required move priority and an optional power state.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MigrateVMRequestType
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference _this { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference pool { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference host { get; set; }
        /// <summary>
        /// This enum is non-nullable, so a priority element is always written. It defaults to the
        /// enum's zero value when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public VirtualMachineMovePriority priority { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Nullable<VirtualMachinePowerState> state { get; set; }
        /// <summary>
        /// A null state omits the element entirely. Any set value is written using its enum XML
        /// name.
        /// </summary>
        public bool ShouldSerializestate() => state.HasValue;
    }
}
