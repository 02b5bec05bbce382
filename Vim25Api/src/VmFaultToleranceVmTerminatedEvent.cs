/*
 * Extends VmEvent with a reason stored as a plain string rather than a LocalizedMethodFault.
 * XmlSerializer omits the reason when it is null.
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
    public class VmFaultToleranceVmTerminatedEvent : VmEvent
    {
        [XmlElementAttribute()]
        [DataMember()]
        public string reason { get; set; }

        public VmFaultToleranceVmTerminatedEvent()
        {
        }
    }
}
