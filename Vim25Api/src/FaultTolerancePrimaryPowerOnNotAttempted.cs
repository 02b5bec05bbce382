/*
 * A VmFaultToleranceIssue that carries two ManagedObjectReferences, secondaryVm and primaryVm;
 * each is a separate element and is left out when null.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultTolerancePrimaryPowerOnNotAttempted : VmFaultToleranceIssue
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference secondaryVm { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference primaryVm { get; set; }
    }
}
