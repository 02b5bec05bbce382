/*
 * Receives the DistributedVirtualSwitchProductSpec entries of a QueryAvailableDvsSpec reply as one
 * array under namespace urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryAvailableDvsSpecResponse {
        
        /// <summary>
        /// Repeated returnval elements map to entries in document order, and the property is null
        /// before deserialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DistributedVirtualSwitchProductSpec[] returnval { get; set; }
    }
}
