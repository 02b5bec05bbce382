/*
 * NotEnoughLicenses fault that adds a licenseKey string, written as its own element when non-null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseExpired : NotEnoughLicenses {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string licenseKey {
            get;
            set;
        }
    }
}
