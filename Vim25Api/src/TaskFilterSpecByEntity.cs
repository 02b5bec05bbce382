/*
 * Entity part of TaskFilterSpec: a ManagedObjectReference paired with a
 * TaskFilterSpecRecursionOption value, both written as urn:vim25 elements.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TaskFilterSpecByEntity : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public ManagedObjectReference entity {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public TaskFilterSpecRecursionOption recursion {
            get;
            set;
        }
    }
}
