/*
 * Adds a resourcePool argument to Event. Its XmlInclude list registers five subclasses, so
 * XmlSerializer can write and read each of them through a member typed ResourcePoolEvent, tagging
 * it with xsi:type.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(ResourcePoolCreatedEvent))]
    [XmlInclude(typeof(ResourcePoolDestroyedEvent))]
    [XmlInclude(typeof(ResourcePoolMovedEvent))]
    [XmlInclude(typeof(ResourcePoolReconfiguredEvent))]
    [XmlInclude(typeof(ResourceViolatedEvent))]
    public class ResourcePoolEvent : Event {
        [DataMember()]
        [XmlElement()]    
        public ResourcePoolEventArgument resourcePool
        {
            get;set;
        }
    }
}
