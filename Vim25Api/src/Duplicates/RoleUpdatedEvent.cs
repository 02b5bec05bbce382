/*
 * Extends RoleEvent with a privilegeList, the previous role name and arrays of added and removed
 * privileges; the three arrays are set independently, so nothing here keeps them consistent with
 * one another.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class RoleUpdatedEvent : RoleEvent {
    
        [DataMember]
        [XmlElement]
        public string[] privilegeList {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string prevRoleName {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string[] privilegesAdded {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string[] privilegesRemoved {
            get;
            set;
        }
    }
}
