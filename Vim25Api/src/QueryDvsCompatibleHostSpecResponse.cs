/*
 * Holds the DistributedVirtualSwitchHostProductSpec array returned by QueryDvsCompatibleHostSpec,
 * and it is shaped for XmlSerializer and DataContractSerializer alike.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDvsCompatibleHostSpecResponse {
        
        /// <summary>
        /// Each returnval sibling adds one spec, with no surrounding list element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DistributedVirtualSwitchHostProductSpec[] returnval { get; set; }
    }
}
