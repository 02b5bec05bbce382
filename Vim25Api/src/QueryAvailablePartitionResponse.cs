/*
 * Carries the HostDiagnosticPartition array from a QueryAvailablePartition reply in namespace
 * urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryAvailablePartitionResponse {
        
        /// <summary>
        /// The explicit "returnval" name equals the property name, so the XML reads the same as it
        /// would with an unnamed attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiagnosticPartition[] returnval { get; set; }
    }
}
