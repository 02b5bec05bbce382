/*
 * TaskScheduler subtype with one nullable DateTime. Its ShouldSerialize method keeps the element
 * out of XML until a time is assigned.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OnceTaskScheduler : TaskScheduler {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime? runAt {
            get;
            set;
        }
        
        /// <summary>
        /// Found by XmlSerializer through its name; returning false while runAt is null suppresses
        /// the element.
        /// </summary>
        public bool ShouldSerializerunAt()
        {
            return this.runAt.HasValue;
        }
    }
}
