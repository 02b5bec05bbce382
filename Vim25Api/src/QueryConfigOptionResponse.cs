/*
 * Receives the VirtualMachineConfigOption of a QueryConfigOption reply in namespace urn:vim25 as
 * one object.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryConfigOptionResponse {
        
        /// <summary>
        /// This is a single value, not an array, and its element name defaults to the property name
        /// returnval.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineConfigOption returnval { get; set; }
    }
}
