/*
 * Pairs a VirtualDevice with a datastore ManagedObjectReference, and is used as the items of
 * FaultToleranceVMConfigSpec.disks.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultToleranceDiskSpec : DynamicData
    {
        [DataMember]
        [XmlElement]
        public VirtualDevice disk { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference datastore { get; set; }
    }
}
