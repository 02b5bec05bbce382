/*
 * VmEvent subtype carrying an adapter string and the mac string assigned to it. Neither is
 * format-checked here, and XmlSerializer drops either one when it is null.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmMacAssignedEvent : VmEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string adapter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string mac { get; set; }
    }
}
