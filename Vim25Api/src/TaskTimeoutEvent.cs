/*
 * Subclass of TaskEvent with no added members, told apart only by its type.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TaskTimeoutEvent : TaskEvent {
    }
}
