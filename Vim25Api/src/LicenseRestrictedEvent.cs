/*
 * LicenseEvent subtype without members, listed in LicenseEvent's XmlInclude attributes.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseRestrictedEvent : LicenseEvent {
    }
}
