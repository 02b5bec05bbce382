/*
 * A member-less HostEvent subtype; code distinguishes it from other events only by checking its
 * type.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostCnxFailedEvent : HostEvent {
        
        public HostCnxFailedEvent() {
        }
    }
}
