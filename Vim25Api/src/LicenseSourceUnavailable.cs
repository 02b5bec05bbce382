/*
 * NotEnoughLicenses fault that holds a LicenseSource. Any subclass listed on LicenseSource
 * serializes here with an xsi:type tag.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseSourceUnavailable : NotEnoughLicenses {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public LicenseSource licenseSource {
            get;
            set;
        }
    }
}
