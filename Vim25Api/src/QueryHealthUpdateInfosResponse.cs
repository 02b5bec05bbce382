/*
 * Gathers the HealthUpdateInfo entries of a QueryHealthUpdateInfos reply into one array rooted in
 * urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryHealthUpdateInfosResponse {
        
        /// <summary>
        /// Each returnval element gives one entry in document order, so check for null first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HealthUpdateInfo[] returnval { get; set; }
    }
}
