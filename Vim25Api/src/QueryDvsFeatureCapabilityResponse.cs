/*
 * Receives the DVSFeatureCapability object that a QueryDvsFeatureCapability reply returns, rooted
 * at the class-named element in urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDvsFeatureCapabilityResponse {
        
        /// <summary>
        /// This is one object, not a list, so code reading it should allow for null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVSFeatureCapability returnval { get; set; }
    }
}
