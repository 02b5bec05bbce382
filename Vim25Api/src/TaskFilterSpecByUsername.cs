/*
 * User part of TaskFilterSpec: a systemUser flag and a list of user names. systemUser is a plain
 * bool with no ShouldSerialize method, so it is always written, as false when unset; userList
 * items become repeated userList elements.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TaskFilterSpecByUsername : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public bool systemUser{
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("userList")]
        [DataMember]
        public string[] userList {
            get;
            set;
        }
    }
}
