/*
 * Extends ResourcePoolEvent with a parent argument, so the XML holds the inherited resourcePool
 * element plus a parent of the same argument type.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolCreatedEvent : ResourcePoolEvent {
    
        [DataMember]
        [XmlElement]
        public ResourcePoolEventArgument parent {
            get;
            set;
        }
    }
}
