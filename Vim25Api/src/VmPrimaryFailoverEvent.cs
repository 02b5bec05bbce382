/*
 * VmEvent subtype adding a free-text reason string. It is not checked against any set of values
 * and is omitted when null.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmPrimaryFailoverEvent : VmEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string reason { get; set; }
    }
}
