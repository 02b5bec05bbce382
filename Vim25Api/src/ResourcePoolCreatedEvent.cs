/*
 * A ResourcePoolEvent subclass that adds a parent argument of type ResourcePoolEventArgument
 * alongside the inherited resourcePool argument.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolCreatedEvent : ResourcePoolEvent {
        [DataMember()]
        [XmlElement()]    
        public ResourcePoolEventArgument parent
        {
            get;set;
        }
    }
}
