/*
 * Holds the VirtualMachineConfigOptionDescriptor array returned by QueryConfigOptionDescriptor,
 * and XmlSerializer can load it through the VimServiceClient.XmlSerializers assembly.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryConfigOptionDescriptorResponse {
        
        /// <summary>
        /// This is a flat list in which each returnval element is one descriptor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineConfigOptionDescriptor[] returnval { get; set; }
    }
}
