/*
 * VmEvent subtype adding destHost, a HostEventArgument. XmlSerializer omits the element entirely
 * when the reference is null.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmNoNetworkAccessEvent : VmEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostEventArgument destHost { get; set; }
    }
}
