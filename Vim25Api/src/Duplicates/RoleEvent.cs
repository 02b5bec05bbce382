/*
 * Forms the base of the role events, holding the role argument and registering the added, updated
 * and removed subtypes through XmlInclude for XmlSerializer.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(RoleAddedEvent))]
    [XmlInclude(typeof(RoleUpdatedEvent))]
    [XmlInclude(typeof(RoleRemovedEvent))]
    public class RoleEvent : AuthorizationEvent {
    
        [DataMember]
        [XmlElement]
        public RoleEventArgument role {
            get;
            set;
        }
    }
}
