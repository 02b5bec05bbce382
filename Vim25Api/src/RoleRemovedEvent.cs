/*
 * RoleEvent subclass with no extra members; its distinct type name is what sets it apart from the
 * base in serialized XML.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RoleRemovedEvent : RoleEvent {
    }
}
