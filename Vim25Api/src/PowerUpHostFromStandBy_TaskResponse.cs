/*
 * Models the PowerUpHostFromStandBy_Task reply as one ManagedObjectReference property, read from
 * XML under namespace urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class PowerUpHostFromStandBy_TaskResponse {
        
        /// <summary>
        /// With no name given, XmlElement uses the property name returnval, and a missing element
        /// leaves the value null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference returnval { get; set; }
    }
}
