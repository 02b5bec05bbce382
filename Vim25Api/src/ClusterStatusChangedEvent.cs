/*
 * Extends ClusterEvent with the old and new status held as plain strings, so any text passes
 * through for either value and a null one is not written. XmlInclude lets HostStatusChangedEvent
 * be serialized wherever this type is declared.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostStatusChangedEvent))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterStatusChangedEvent : ClusterEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string oldStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string newStatus { get; set; }
    }
}
