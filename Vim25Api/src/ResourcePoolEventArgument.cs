/*
 * An EntityEventArgument subclass that adds a resourcePool ManagedObjectReference;
 * ResourcePoolEvent and its subclasses use this type for their pool arguments.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolEventArgument : EntityEventArgument {
        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference resourcePool
        {
            get;set;
        }
    }
}
