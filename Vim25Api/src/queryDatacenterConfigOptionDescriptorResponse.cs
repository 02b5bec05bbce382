/*
 * Collects the VirtualMachineConfigOptionDescriptor array of a
 * queryDatacenterConfigOptionDescriptor reply, the same element type that
 * QueryConfigOptionDescriptorResponse holds.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class queryDatacenterConfigOptionDescriptorResponse {
        
        /// <summary>
        /// Each returnval element becomes one descriptor, in order, with no enclosing list element,
        /// and the array starts out null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineConfigOptionDescriptor[] returnval { get; set; }
    }
}
