/*
 * Declares a memberless ExpiredFeatureLicense subtype, identified in XML only by its own type
 * name.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ExpiredEditionLicense : ExpiredFeatureLicense {
    }
}
