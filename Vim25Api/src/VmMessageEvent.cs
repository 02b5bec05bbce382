/*
 * VmEvent subtype holding a message string plus VirtualMachineMessage entries. The entries
 * serialize as sibling messageInfo elements rather than inside a container, and no elements appear
 * when the array is null.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmMessageEvent : VmEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string message { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public VirtualMachineMessage[] messageInfo { get; set; }
    }
}
