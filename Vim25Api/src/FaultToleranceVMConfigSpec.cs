/*
 * Holds a VM reference and the FaultToleranceDiskSpec array, whose entries are each written as
 * their own disks element; used as FaultToleranceConfigSpec.secondaryVmSpec.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultToleranceVMConfigSpec : DynamicData
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference vmConfig { get; set; }

        [DataMember]
        [XmlElement]
        public FaultToleranceDiskSpec[] disks { get; set; }
    }
}
