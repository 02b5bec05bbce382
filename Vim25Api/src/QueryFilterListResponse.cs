/*
 * Receives the string array that a QueryFilterList reply returns, shaped like
 * QueryFilterInfoIdsResponse.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryFilterListResponse {
        
        /// <summary>
        /// Repeated returnval text elements fill the array, and it is null until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] returnval { get; set; }
    }
}
