/*
 * Carries a single VirtualMachineConfigOption from a QueryConfigOptionEx reply, the same type that
 * QueryConfigOptionResponse holds.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryConfigOptionExResponse {
        
        /// <summary>
        /// This one object is read from the returnval element and stays null until deserialization
        /// sets it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineConfigOption returnval { get; set; }
    }
}
