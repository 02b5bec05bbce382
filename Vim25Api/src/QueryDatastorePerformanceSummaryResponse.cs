/*
 * Holds the StoragePerformanceSummary array that a QueryDatastorePerformanceSummary reply returns,
 * for XML or data-contract deserialization.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDatastorePerformanceSummaryResponse {
        
        /// <summary>
        /// Repeated returnval elements without a wrapper fill this array, so check it for null
        /// first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public StoragePerformanceSummary[] returnval { get; set; }
    }
}
