/*
 * Receives the LocalizedMethodFault entries of a QueryFaultToleranceCompatibility reply as one
 * array under namespace urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryFaultToleranceCompatibilityResponse {
        
        /// <summary>
        /// Each returnval element yields one fault entry in document order, and the array starts
        /// out null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LocalizedMethodFault[] returnval { get; set; }
    }
}
