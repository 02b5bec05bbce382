/*
 * Event subtype with a legacyTemplate string. It is the base of the three template upgrade events
 * named in its XmlInclude list, which lets XmlSerializer round-trip them with an xsi:type marker
 * where this type is declared.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateUpgradedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateUpgradeFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateBeingUpgradedEvent))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TemplateUpgradeEvent : Event {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string legacyTemplate{
            get;
            set;
        }
    }
}
