/*
 * Specializes NotEnoughLicenses by its type alone, with no members beyond the base fault.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseKeyEntityMismatch : NotEnoughLicenses {
    }
}
