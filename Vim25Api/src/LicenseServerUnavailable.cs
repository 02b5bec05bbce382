/*
 * VimFault subtype that carries one licenseServer string, serialized as an element when non-null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseServerUnavailable : VimFault {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string licenseServer {
            get;
            set;
        }
    }
}
