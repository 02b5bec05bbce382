/*
 * Holds the IscsiPortInfo array from a QueryBoundVnics reply under namespace urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryBoundVnicsResponse {
        
        /// <summary>
        /// Though the XmlElement attribute names nothing, the name defaults to returnval, so
        /// entries still arrive as repeated unwrapped elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IscsiPortInfo[] returnval { get; set; }
    }
}
