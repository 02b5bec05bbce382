/*
 * A ReplicationConfigFault subclass that adds a reason string and a vmRef object reference; both
 * are plain auto-properties with no checks, so either may stay null.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ReplicationVmConfigFault : ReplicationConfigFault {
        [DataMember()]
        [XmlElement()]    
        public string reason
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference vmRef
        {
            get;set;
        }
    }
}
