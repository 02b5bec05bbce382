/*
 * RuntimeFault subtype holding a host reference, a module string and a reason string.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class ThirdPartyLicenseAssignmentFailed : RuntimeFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public ManagedObjectReference host {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string module {
            get;
            set;
        }
        
        /// <summary>
        /// A plain string here, unlike the LocalizedMethodFault reason in
        /// TemplateUpgradeFailedEvent; a null value is left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string reason {
            get;
            set;
        }
    }
}
