/*
 * Extends ReplicationVmFault with two activity strings, so its XML carries the inherited elements
 * followed by requestedActivity and inProgressActivity.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ReplicationVmInProgressFault : ReplicationVmFault {

        [DataMember]
        [XmlElement]
        public string requestedActivity {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string inProgressActivity {
            get;
            set;
        }
    }
}
