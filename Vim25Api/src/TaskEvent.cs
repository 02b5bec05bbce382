/*
 * Event subtype wrapping a TaskInfo, which is omitted from the XML when null.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Registers TaskTimeoutEvent, so XmlSerializer can handle that subtype where a TaskEvent is
    /// declared.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskTimeoutEvent))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TaskEvent : Event {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public TaskInfo info {
            get;
            set;
        }
    }
}
