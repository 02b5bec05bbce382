/*
 * TaskReason subtype holding a schedule name and a reference to the scheduled task; in a
 * TaskReason-typed field, XmlSerializer tags it with xsi:type.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TaskReasonSchedule : TaskReason {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string name {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public ManagedObjectReference scheduledTask {
            get;
            set;
        }
    }
}
