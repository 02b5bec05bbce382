/*
 * Groups five arrays describing scheduled tasks in a DynamicData subtype; each array is written as
 * repeated elements named after its property, with no wrapper element.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ScheduledTaskDescription : DynamicData {
    
        [DataMember]
        [XmlElement]
        public TypeDescription[] action {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ScheduledTaskDetail[] schedulerInfo {
            get;
            set;
        }
    
        /// <summary>
        /// state, dayOfWeek and weekOfMonth share the ElementDescription type, so only the element
        /// name tells their entries apart in the XML.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ElementDescription[] state {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ElementDescription[] dayOfWeek {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ElementDescription[] weekOfMonth {
            get;
            set;
        }
    }
}
