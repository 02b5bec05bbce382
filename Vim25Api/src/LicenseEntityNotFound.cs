/*
 * VimFault subtype that adds one entityId string, serialized as an entityId element when non-null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseEntityNotFound : VimFault {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string entityId {
            get;
            set;
        }
    }
}
