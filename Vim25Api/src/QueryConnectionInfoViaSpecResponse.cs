/*
 * Receives the HostConnectInfo returned by QueryConnectionInfoViaSpec and is shaped like
 * QueryConnectionInfoResponse apart from the root element name.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryConnectionInfoViaSpecResponse {
        
        /// <summary>
        /// The element name defaults to returnval, and the value is null until a serializer assigns
        /// it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostConnectInfo returnval { get; set; }
    }
}
