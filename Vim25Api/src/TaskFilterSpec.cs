/*
 * Filter criteria combining an entity filter, a time window, a user filter, references to an alarm
 * and a scheduled task, and arrays of activation ids, states, event chain ids, tags and parent and
 * root task keys. Every member is a reference type or an array, so any criterion left null is
 * omitted from the XmlSerializer output, and a caller sets only the parts it needs.
 * TaskFilterSpecByEntity, TaskFilterSpecByTime and TaskFilterSpecByUsername supply the three
 * nested parts.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TaskFilterSpec : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public TaskFilterSpecByEntity entity {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public TaskFilterSpecByTime time {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public TaskFilterSpecByUsername userName {
            get;
            set;
        }
        
        /// <summary>
        /// The explicit element name makes each item a repeated sibling element; for example, two
        /// ids are written as two activationId elements with no enclosing list element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("activationId")]
        [DataMember]
        public string[] activationId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("state")]
        [DataMember]
        public TaskInfoState[] state {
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
        public ManagedObjectReference scheduledTask {
            get;
            set;
        }
        
        /// <summary>
        /// Items are plain ints with no per-item null; an empty array writes no elements, giving
        /// the same output as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("eventChainId")]
        [DataMember]
        public int[] eventChainId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tag")]
        [DataMember]
        public string[] tag {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("parentTaskKey")]
        [DataMember]
        public string[] parentTaskKey {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rootTaskKey")]
        [DataMember]
        public string[] rootTaskKey {
            get;
            set;
        }
    }
}
