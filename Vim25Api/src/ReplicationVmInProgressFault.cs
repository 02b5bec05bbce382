/*
 * A ReplicationVmFault subclass, registered by that base's XmlInclude, that adds two strings: the
 * requested activity and the activity already in progress, both null unless set.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ReplicationVmInProgressFault : ReplicationVmFault {
        [DataMember()]
        [XmlElement()]    
        public string requestedActivity
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public string inProgressActivity
        {
            get;set;
        }
    }
}
