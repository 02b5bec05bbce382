/*
 * Extends Action with a task type id and a cancelable flag; XmlSerializer writes the inherited
 * members first and these two after them, and it always writes cancelable.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {

    [System.SerializableAttribute()]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class CreateTaskAction : Action {
        
        [XmlElement()]
        [DataMemberAttribute()]
        public string taskTypeId {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public bool cancelable {
            get;
            set;
        }
    }
}
