/*
 * A HostEvent subtype with no members of its own; only its type name, written into the XML, sets
 * it apart.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostCnxFailedAccountFailedEvent : HostEvent {
        
        public HostCnxFailedAccountFailedEvent() {
        }
    }
}
