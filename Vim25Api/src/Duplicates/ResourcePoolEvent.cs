/*
 * Serves as the base for the five resource pool event subtypes listed in XmlInclude, so
 * XmlSerializer can map each by xsi:type; each of them inherits the resourcePool argument declared
 * here.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(ResourcePoolCreatedEvent))]
    [XmlInclude(typeof(ResourcePoolDestroyedEvent))]
    [XmlInclude(typeof(ResourcePoolMovedEvent))]
    [XmlInclude(typeof(ResourcePoolReconfiguredEvent))]
    [XmlInclude(typeof(ResourceViolatedEvent))]
    public class ResourcePoolEvent : Event {
    
        [DataMember]
        [XmlElement]
        public ResourcePoolEventArgument resourcePool {
            get;
            set;
        }
    }
}
