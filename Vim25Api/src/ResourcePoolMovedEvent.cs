/*
 * A ResourcePoolEvent subclass that records a move with two ResourcePoolEventArgument values,
 * oldParent and newParent, next to the inherited resourcePool; nothing here requires the two to
 * differ.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolMovedEvent : ResourcePoolEvent {
        [DataMember()]
        [XmlElement()]    
        public ResourcePoolEventArgument oldParent
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ResourcePoolEventArgument newParent
        {
            get;set;
        }
    }
}
