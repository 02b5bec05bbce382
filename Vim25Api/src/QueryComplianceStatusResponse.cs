/*
 * Gathers the ComplianceResult entries of a QueryComplianceStatus reply into one array under
 * namespace urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryComplianceStatusResponse {
        
        /// <summary>
        /// Each returnval element gives one ComplianceResult, with no enclosing list element, so
        /// check for null before iterating.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ComplianceResult[] returnval { get; set; }
    }
}
