/*
 * Extends VmEvent with old and new VirtualMachineFaultToleranceState fields. Neither field has a
 * ShouldSerialize method, so they get no conditional omission like the nullable fields of other
 * types here.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Runtime.Serialization;

    [Serializable()]
    [XmlTypeAttribute(Namespace = "urn:vim25")]
    [DataContract()]
    public class VmFaultToleranceStateChangedEvent : VmEvent
    {
        [XmlElementAttribute()]
        [DataMember()]
        public VirtualMachineFaultToleranceState oldState { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public VirtualMachineFaultToleranceState newState { get; set; }

        public VmFaultToleranceStateChangedEvent()
        {
        }
    }
}
