/*
 * A ResourcePoolEvent subclass that adds a configChanges value of type ChangesInfoEventArgument to
 * the inherited resourcePool argument.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolReconfiguredEvent : ResourcePoolEvent {
        [DataMember()]
        [XmlElement()]    
        public ChangesInfoEventArgument configChanges
        {
            get;set;
        }
    }
}
