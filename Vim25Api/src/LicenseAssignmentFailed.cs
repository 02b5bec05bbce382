/*
 * RuntimeFault subtype that carries one reason string, serialized as a reason element when
 * non-null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseAssignmentFailed : RuntimeFault {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string reason {
            get;
            set;
        }
    }
}
