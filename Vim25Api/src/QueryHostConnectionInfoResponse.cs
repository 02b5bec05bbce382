/*
 * Carries the HostConnectInfo object of a QueryHostConnectionInfo reply, the same type that
 * QueryConnectionInfoResponse holds.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryHostConnectionInfoResponse {
        
        /// <summary>
        /// Read from returnval, it stays null if that element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostConnectInfo returnval { get; set; }
    }
}
