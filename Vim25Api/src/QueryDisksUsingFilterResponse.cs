/*
 * Receives the VirtualDiskId entries that a QueryDisksUsingFilter reply returns as one array under
 * urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDisksUsingFilterResponse {
        
        /// <summary>
        /// Each returnval element yields one VirtualDiskId, and no enclosing list element is
        /// expected.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualDiskId[] returnval { get; set; }
    }
}
