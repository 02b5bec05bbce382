/*
 * TaskReason subtype pairing an alarm name with a ManagedObjectReference to the alarm, and an
 * entity name with a reference to the entity. Each name and its reference are separate fields, and
 * nothing here keeps them consistent.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TaskReasonAlarm : TaskReason {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string alarmName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public ManagedObjectReference alarm {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string entityName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public ManagedObjectReference entity {
            get;
            set;
        }
    }
}
