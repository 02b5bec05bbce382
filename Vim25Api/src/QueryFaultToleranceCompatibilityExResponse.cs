/*
 * Holds the LocalizedMethodFault array that a QueryFaultToleranceCompatibilityEx reply returns,
 * typed like QueryFaultToleranceCompatibilityResponse.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryFaultToleranceCompatibilityExResponse {
        
        /// <summary>
        /// The faults are plain array entries taken from repeated returnval elements, not
        /// exceptions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LocalizedMethodFault[] returnval { get; set; }
    }
}
