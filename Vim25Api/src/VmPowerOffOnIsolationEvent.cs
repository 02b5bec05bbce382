/*
 * VmPoweredOffEvent subtype adding isolatedHost. VmPoweredOffEvent's XmlInclude lets it be written
 * with xsi:type wherever that base type is declared.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmPowerOffOnIsolationEvent : VmPoweredOffEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostEventArgument isolatedHost { get; set; }
    }
}
