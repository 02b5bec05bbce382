/*
 * LicenseEvent subtype that carries a licenseServer string, written as an element when non-null.
 * It appears in LicenseEvent's XmlInclude list.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseServerAvailableEvent : LicenseEvent {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string licenseServer {
            get;
            set;
        }
    }
}
