/*
 * LicenseEvent subtype with a licenseServer string, shaped like LicenseServerAvailableEvent. Both
 * are listed in LicenseEvent's XmlInclude attributes.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseServerUnavailableEvent : LicenseEvent {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string licenseServer {
            get;
            set;
        }
    }
}
