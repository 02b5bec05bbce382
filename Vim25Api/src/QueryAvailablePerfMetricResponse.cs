/*
 * Wraps the PerfMetricId array that a QueryAvailablePerfMetric reply returns, and it is usable
 * with both the XML and the data-contract serializers.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryAvailablePerfMetricResponse {
        
        /// <summary>
        /// Each returnval element adds one PerfMetricId, and code reading the array should allow
        /// for null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public PerfMetricId[] returnval { get; set; }
    }
}
