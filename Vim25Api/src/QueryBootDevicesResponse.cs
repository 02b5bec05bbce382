/*
 * Carries the single HostBootDeviceInfo object of a QueryBootDevices reply, read from the
 * urn:vim25 namespace.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryBootDevicesResponse {
        
        /// <summary>
        /// This is one object, not an array, and its element name defaults to returnval.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostBootDeviceInfo returnval { get; set; }
    }
}
