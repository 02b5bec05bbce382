/*
 * Receives the PowerOnVApp_Task reply; XmlSerializer can load it through the
 * VimServiceClient.XmlSerializers assembly named on the class.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class PowerOnVApp_TaskResponse {
        
        /// <summary>
        /// Null until set, since a reference-typed auto-property starts out null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference returnval { get; set; }
    }
}
