/*
 * Collects the ManagedObjectReference array that a QueryCompatibleHostForExistingDvs reply
 * returns, rooted at the class-named element in urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryCompatibleHostForExistingDvsResponse {
        
        /// <summary>
        /// Each returnval element adds one reference, and an array that was never assigned remains
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] returnval { get; set; }
    }
}
