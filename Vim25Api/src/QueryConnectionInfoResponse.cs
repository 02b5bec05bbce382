/*
 * Holds the HostConnectInfo object from a QueryConnectionInfo reply in namespace urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryConnectionInfoResponse {
        
        /// <summary>
        /// This one object is read from returnval, and the same type appears in
        /// QueryConnectionInfoViaSpecResponse and QueryHostConnectionInfoResponse.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostConnectInfo returnval { get; set; }
    }
}
