/*
 * Derives from Event directly rather than from LicenseEvent and carries one LicenseFeatureInfo, so
 * it is absent from LicenseEvent's XmlInclude list.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseExpiredEvent : Event {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public LicenseFeatureInfo feature {
            get;
            set;
        }
    }
}
