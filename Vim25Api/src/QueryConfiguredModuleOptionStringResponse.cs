/*
 * Carries the string result of a QueryConfiguredModuleOptionString reply, unparsed, under
 * namespace urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryConfiguredModuleOptionStringResponse {
        
        /// <summary>
        /// This is plain text from the returnval element and is null when that element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string returnval { get; set; }
    }
}
