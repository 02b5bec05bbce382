/*
 * Base type with no members for the three source variants named in its XmlInclude attributes.
 * XmlSerializer needs these attributes to handle the variants through LicenseSource-typed members.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(LicenseServerSource))]
    [XmlIncludeAttribute(typeof(LocalLicenseSource))]
    [XmlIncludeAttribute(typeof(EvaluationLicenseSource))]
    public class LicenseSource : DynamicData {
    }
}
