/*
 * ClusterEvent subtype recording a new state and a previous state as free strings. Nothing here
 * checks either value against a fixed set, and XmlSerializer leaves out either one when it is
 * null.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmHealthMonitoringStateChangedEvent : ClusterEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string state { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string prevState { get; set; }
    }
}
