/*
 * LicenseSource variant that names a licenseServer string. LicenseSource's XmlInclude list lets it
 * serialize through a LicenseSource-typed member.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseServerSource : LicenseSource {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string licenseServer {
            get;
            set;
        }
    }
}
