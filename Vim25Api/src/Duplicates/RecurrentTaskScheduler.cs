/*
 * TaskScheduler that adds a repeat interval; its XmlInclude lets HourlyTaskScheduler travel
 * through references of this type.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HourlyTaskScheduler))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RecurrentTaskScheduler : TaskScheduler {
        
        /// <summary>
        /// A non-nullable int that is always written, and is 0 when never set; this class does not
        /// fix the unit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int interval { get; set; }
    }
}
