/*
 * Extends EventArgument with a roleId and a name; roleId is a plain int, so it is always written
 * and is 0 when unset.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class RoleEventArgument : EventArgument {
    
        [DataMember]
        [XmlElement]
        public int roleId {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string name {
            get;
            set;
        }
    }
}
