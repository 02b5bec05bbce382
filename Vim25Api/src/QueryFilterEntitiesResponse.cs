/*
 * Collects the ManagedObjectReference array that a QueryFilterEntities reply returns, deserialized
 * from namespace urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryFilterEntitiesResponse {
        
        /// <summary>
        /// Each returnval element gives one reference, with no enclosing list, so allow for null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] returnval { get; set; }
    }
}
