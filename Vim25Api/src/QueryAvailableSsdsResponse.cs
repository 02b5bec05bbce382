/*
 * Holds the HostScsiDisk array returned by QueryAvailableSsds, the same element type that
 * QueryAvailableDisksForVmfsResponse uses.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryAvailableSsdsResponse {
        
        /// <summary>
        /// Filled from unwrapped returnval elements, the array stays null until deserialization
        /// assigns it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostScsiDisk[] returnval { get; set; }
    }
}
