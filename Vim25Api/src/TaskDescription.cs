/*
 * Groups three arrays: ElementDescription entries for methodInfo and state, and TypeDescription
 * entries for reason. XmlSerializer writes each array as repeated elements named after the
 * property, with no wrapper, and writes nothing for a null array.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TaskDescription : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public ElementDescription[] methodInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public ElementDescription[] state {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public TypeDescription[] reason {
            get;
            set;
        }
    }
}
