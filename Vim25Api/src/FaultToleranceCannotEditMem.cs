/*
 * A VmConfigFault that gives the VM both as a name string and as a ManagedObjectReference; each is
 * serialized on its own.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultToleranceCannotEditMem : VmConfigFault
    {
        [DataMember]
        [XmlElement]
        public string vmName { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference vm { get; set; }
    }
}
