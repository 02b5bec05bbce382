/*
 * Declares a fault type in the urn:vim25 XML namespace that adds two serialized members to
 * ReplicationFault: a free-text options string and an entity reference.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ReplicationInvalidOptions : ReplicationFault {
        [DataMember()]
        [XmlElement()]    
        public string options
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference entity
        {
            get;set;
        }
    }
}
