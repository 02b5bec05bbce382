/*
 * Subclass of TemplateUpgradeEvent with no added members, registered in that base type's
 * XmlInclude list.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TemplateBeingUpgradedEvent : TemplateUpgradeEvent {
    }
}
