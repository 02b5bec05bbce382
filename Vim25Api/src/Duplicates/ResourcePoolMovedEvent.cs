/*
 * Records a move as a ResourcePoolEvent subtype with oldParent and newParent arguments, both
 * ResourcePoolEventArgument, written after the inherited resourcePool element.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolMovedEvent : ResourcePoolEvent {
    
        [DataMember]
        [XmlElement]
        public ResourcePoolEventArgument oldParent {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ResourcePoolEventArgument newParent {
            get;
            set;
        }
    }
}
