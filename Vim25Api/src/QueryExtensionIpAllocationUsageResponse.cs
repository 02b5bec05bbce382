/*
 * Collects the ExtensionManagerIpAllocationUsage entries of a QueryExtensionIpAllocationUsage
 * reply into one array rooted in urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryExtensionIpAllocationUsageResponse {
        
        /// <summary>
        /// Each returnval element gives one usage entry, so check for null before iterating.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ExtensionManagerIpAllocationUsage[] returnval { get; set; }
    }
}
