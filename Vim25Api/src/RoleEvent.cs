/*
 * Base event type that carries a RoleEventArgument and registers its three subclasses for XML.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The XmlInclude attributes below make XmlSerializer accept RoleAddedEvent, RoleUpdatedEvent
    /// and RoleRemovedEvent wherever this type is declared, tagging each with xsi:type; a new
    /// subclass must be listed here too.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleAddedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleUpdatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleRemovedEvent))]
    public class RoleEvent : AuthorizationEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.RoleEventArgument role { get; set; }
    }
}
