/*
 * Collects the HealthUpdate entries that a QueryHealthUpdates reply returns into one array under
 * namespace urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryHealthUpdatesResponse {
        
        /// <summary>
        /// Each returnval sibling becomes one HealthUpdate, and there is no wrapper element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HealthUpdate[] returnval { get; set; }
    }
}
