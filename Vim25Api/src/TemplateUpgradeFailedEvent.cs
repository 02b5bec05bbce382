/*
 * TemplateUpgradeEvent subtype that adds a LocalizedMethodFault reason, which is omitted from the
 * XML when null.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TemplateUpgradeFailedEvent : TemplateUpgradeEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public LocalizedMethodFault reason {
            get;
            set;
        }
    }
}
