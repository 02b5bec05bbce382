/*
 * Holds the single ManagedObjectReference that a QueryHostPatch_Task reply returns, deserialized
 * from namespace urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryHostPatch_TaskResponse {
        
        /// <summary>
        /// The element name defaults to returnval, and the value is null until a serializer assigns
        /// it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference returnval { get; set; }
    }
}
