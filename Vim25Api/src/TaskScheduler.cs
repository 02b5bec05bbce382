/*
 * Scheduling data with an optional activeTime and expireTime. Its three XmlInclude attributes
 * register the listed scheduler types, so XmlSerializer accepts them wherever TaskScheduler is
 * declared.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecurrentTaskScheduler))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OnceTaskScheduler))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AfterStartupTaskScheduler))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TaskScheduler : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public System.Nullable<System.DateTime> activeTime {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public System.Nullable<System.DateTime> expireTime {
            get;
            set;
        }
        
        /// <summary>
        /// XmlSerializer calls these by name. A null time makes the method return false and drops
        /// its element; for example, activeTime set with expireTime null writes only activeTime.
        /// </summary>
        public bool ShouldSerializeactiveTime() {
            return this.activeTime.HasValue;
        }
        
        public bool ShouldSerializeexpireTime() {
            return this.expireTime.HasValue;
        }
    }
}
