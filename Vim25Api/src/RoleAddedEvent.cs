/*
 * Subclass of RoleEvent that adds a list of privilege strings, each written as its own element;
 * RoleEvent's XmlInclude list lets it appear where a RoleEvent is declared.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RoleAddedEvent : RoleEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] privilegeList { get; set; }
    }
}
