/*
 * TaskReason subtype holding one userName string, which is omitted from the XML when null.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TaskReasonUser : TaskReason {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string userName {
            get;
            set;
        }
    }
}
