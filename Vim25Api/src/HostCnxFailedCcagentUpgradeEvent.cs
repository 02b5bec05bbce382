/*
 * No members beyond HostEvent; it is a distinct serializable type, created through its public
 * parameterless constructor.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostCnxFailedCcagentUpgradeEvent : HostEvent {
        
        public HostCnxFailedCcagentUpgradeEvent() {
        }
    }
}
