/*
 * Time part of TaskFilterSpec: a TaskFilterSpecTimeOption plus nullable beginTime and endTime,
 * either of which may be left unset on its own.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TaskFilterSpecByTime : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public TaskFilterSpecTimeOption timeType {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public System.Nullable<System.DateTime> beginTime {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public System.Nullable<System.DateTime> endTime {
            get;
            set;
        }
        
        /// <summary>
        /// XmlSerializer calls these by name; with beginTime set and endTime null, only the
        /// beginTime element is written and endTime is left out entirely.
        /// </summary>
        public bool ShouldSerializebeginTime() {
            return this.beginTime.HasValue;
        }
        
        public bool ShouldSerializeendTime() {
            return this.endTime.HasValue;
        }
    }
}
