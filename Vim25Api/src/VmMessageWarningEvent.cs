/*
 * VmEvent subtype with the same message and messageInfo shape as its error and plain siblings.
 * Only the type name separates them; the array becomes repeated unwrapped messageInfo elements.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmMessageWarningEvent : VmEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string message { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public VirtualMachineMessage[] messageInfo { get; set; }
    }
}
