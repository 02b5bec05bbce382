/*
 * RuntimeFault subtype carrying one reason string, which is written as a reason element or omitted
 * when null.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class SystemError : RuntimeFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string reason {
            get;
            set;
        }
    }
}
