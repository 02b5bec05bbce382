/*
 * RuntimeFault subtype holding a fault name string and a nested LocalizedMethodFault. Both are
 * reference types, so either one left null is omitted from the XmlSerializer output.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class UnexpectedFault : RuntimeFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string faultName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public LocalizedMethodFault fault {
            get;
            set;
        }
    }
}
