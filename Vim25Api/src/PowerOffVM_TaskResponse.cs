/*
 * Holds a deserialized PowerOffVM_Task reply from namespace urn:vim25 as a single reference value.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class PowerOffVM_TaskResponse {
        
        /// <summary>
        /// The element name defaults to the property name, returnval, and the value stays null
        /// until a reader assigns it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference returnval { get; set; }
    }
}
