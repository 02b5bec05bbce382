/*
 * VmEvent subtype pairing the old and new instanceUuid strings. The two are independent
 * properties, so nothing here enforces that they differ or that either is set.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmInstanceUuidChangedEvent : VmEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string oldInstanceUuid { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string newInstanceUuid { get; set; }
    }
}
