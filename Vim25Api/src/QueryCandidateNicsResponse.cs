/*
 * Receives the IscsiPortInfo entries of a QueryCandidateNics reply, shaped like
 * QueryBoundVnicsResponse.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryCandidateNicsResponse {
        
        /// <summary>
        /// With an unnamed XmlElement on an array, entries come from repeated returnval elements
        /// with no wrapper, and the array is null until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IscsiPortInfo[] returnval { get; set; }
    }
}
