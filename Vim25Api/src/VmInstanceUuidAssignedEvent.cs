/*
 * VmEvent subtype holding instanceUuid as a plain string. No format check is made on it here, and
 * a null value is not written.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmInstanceUuidAssignedEvent : VmEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string instanceUuid { get; set; }
    }
}
