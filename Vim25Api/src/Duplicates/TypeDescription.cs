/*
 * Description subtype that adds a string key and is used as the element type of
 * TaskDescription.reason.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Registers ScheduledTaskDetail as a known type, so XmlSerializer can write and read it with
    /// an xsi:type marker where TypeDescription is expected.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScheduledTaskDetail))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TypeDescription : Description {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string key{
            get;
            set;
        }
    }
}
