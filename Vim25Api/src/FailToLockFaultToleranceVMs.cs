/*
 * A RuntimeFault that names a VM both as a string and as a ManagedObjectReference, together with a
 * second reference held in alreadyLockedVm; any of the three is left out of the XML when null.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FailToLockFaultToleranceVMs : RuntimeFault
    {
        [DataMember]
        [XmlElement]
        public string vmName { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference vm { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference alreadyLockedVm { get; set; }
    }
}
