/*
 * VmEvent subtype with no fields; the event is told apart from others only by its type name.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VmAcquiredMksTicketEvent : VmEvent {
    }
}
