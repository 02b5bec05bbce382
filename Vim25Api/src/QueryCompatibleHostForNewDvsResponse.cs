/*
 * Has the same shape as QueryCompatibleHostForExistingDvsResponse and holds the reference array
 * from a QueryCompatibleHostForNewDvs reply.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryCompatibleHostForNewDvsResponse {
        
        /// <summary>
        /// Repeated returnval elements fill this array in document order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] returnval { get; set; }
    }
}
