/*
 * Holds the ProfileExpressionMetadata array returned by QueryExpressionMetadata, deserialized from
 * urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryExpressionMetadataResponse {
        
        /// <summary>
        /// Repeated returnval elements fill the array directly, with no wrapper element around
        /// them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileExpressionMetadata[] returnval { get; set; }
    }
}
