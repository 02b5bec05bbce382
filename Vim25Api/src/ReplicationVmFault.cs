/*
 * A ReplicationFault subclass that carries reason, state and instanceId strings plus a vm
 * reference. The XmlInclude on the class lets XmlSerializer write and read a
 * ReplicationVmInProgressFault through a member typed as this class, tagging it with xsi:type.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(ReplicationVmInProgressFault))]
    public class ReplicationVmFault : ReplicationFault {
        [DataMember()]
        [XmlElement()]    
        public string reason
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public string state
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public string instanceId
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public ManagedObjectReference vm
        {
            get;set;
        }
    }
}
