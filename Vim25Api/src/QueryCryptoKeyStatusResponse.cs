/*
 * Collects the CryptoManagerKmipCryptoKeyStatus entries of a QueryCryptoKeyStatus reply into one
 * array rooted in urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryCryptoKeyStatusResponse {
        
        /// <summary>
        /// Each returnval sibling element becomes one status entry in document order, and until
        /// assigned the array is null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public CryptoManagerKmipCryptoKeyStatus[] returnval { get; set; }
    }
}
