/*
 * Collects the DistributedVirtualSwitchManagerCompatibilityResult entries of a
 * QueryDvsCheckCompatibility reply into one array under namespace urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDvsCheckCompatibilityResponse {
        
        /// <summary>
        /// Each returnval element gives one result in document order, and the array starts out null
        /// before deserialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DistributedVirtualSwitchManagerCompatibilityResult[] returnval { get; set; }
    }
}
