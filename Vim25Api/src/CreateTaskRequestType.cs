/*
 * Carries seven task-creation arguments, written in this order: _this, the object reference, a
 * task type id, the initiator, a cancelable flag, a parent task key and an activation id.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {

    [System.SerializableAttribute()]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class CreateTaskRequestType {
        
        [XmlElement()]
        [DataMemberAttribute()]
        public ManagedObjectReference _this {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public ManagedObjectReference obj {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public string taskTypeId {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public string initiatedBy {
            get;
            set;
        }
        
        /// <summary>
        /// cancelable is the only value type here, so it is always serialized and defaults to
        /// false; the four strings and two references are omitted when null.
        /// </summary>
        [XmlElement()]
        [DataMemberAttribute()]
        public bool cancelable {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public string parentTaskKey {
            get;
            set;
        }
        
        [XmlElement()]
        [DataMemberAttribute()]
        public string activationId {
            get;
            set;
        }
    }
}
