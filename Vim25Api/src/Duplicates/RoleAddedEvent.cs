/*
 * Extends RoleEvent with a privilegeList array, written as one repeated privilegeList element per
 * entry.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class RoleAddedEvent : RoleEvent {
    
        [DataMember]
        [XmlElement]
        public string[] privilegeList {
            get;
            set;
        }
    }
}
