/*
 * Collects the AnswerFileStatusResult entries of a QueryAnswerFileStatus reply from namespace
 * urn:vim25 into one array.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryAnswerFileStatusResponse {
        
        /// <summary>
        /// XmlElement on an array means repeated returnval elements with no enclosing element, each
        /// becoming one entry in document order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public AnswerFileStatusResult[] returnval { get; set; }
    }
}
