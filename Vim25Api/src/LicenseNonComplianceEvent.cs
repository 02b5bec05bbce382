/*
 * LicenseEvent subtype with one url string, and one of the subclasses named in LicenseEvent's
 * XmlInclude list.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseNonComplianceEvent : LicenseEvent {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string url {
            get;
            set;
        }
    }
}
