/*
 * Holds the HostScsiDisk list from a QueryAvailableDisksForVmfs reply, deserialized from the
 * urn:vim25 namespace.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryAvailableDisksForVmfsResponse {
        
        /// <summary>
        /// This is a flat array: every returnval element becomes one HostScsiDisk, with no
        /// surrounding list element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostScsiDisk[] returnval { get; set; }
    }
}
