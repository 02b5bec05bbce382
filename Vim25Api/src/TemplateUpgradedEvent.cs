/*
 * Subclass of TemplateUpgradeEvent with no added members, listed in the base type's XmlInclude
 * attributes.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TemplateUpgradedEvent : TemplateUpgradeEvent {
    }
}
