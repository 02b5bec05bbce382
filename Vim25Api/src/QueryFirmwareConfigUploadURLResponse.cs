/*
 * Holds the string returned by QueryFirmwareConfigUploadURL, kept as plain text under namespace
 * urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryFirmwareConfigUploadURLResponse {
        
        /// <summary>
        /// It is stored unparsed rather than as a Uri, and it is null when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string returnval { get; set; }
    }
}
