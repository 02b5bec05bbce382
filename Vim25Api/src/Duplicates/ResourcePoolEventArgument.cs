/*
 * Extends EntityEventArgument with a ManagedObjectReference to the pool; the resource pool events
 * use it for their resourcePool, parent and moved-parent arguments.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolEventArgument : EntityEventArgument {
    
        [DataMember]
        [XmlElement]
        public ManagedObjectReference resourcePool {
            get;
            set;
        }
    }
}
