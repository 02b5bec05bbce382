/*
 * Gives the PowerOnMultiVM_Task reply a typed shape, with the root element named after the class
 * under urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class PowerOnMultiVM_TaskResponse {
        
        /// <summary>
        /// Holds only one ManagedObjectReference, not an array, read from the returnval element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference returnval { get; set; }
    }
}
