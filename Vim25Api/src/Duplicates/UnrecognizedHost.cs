/*
 * Subclass of VimFault holding a single hostName string, which is omitted from the XML when null.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class UnrecognizedHost : VimFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string hostName {
            get;
            set;
        }
    }
}
