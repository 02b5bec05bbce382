/*
 * Carries the one DiskChangeInfo object that a QueryChangedDiskAreas reply returns, deserialized
 * from urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryChangedDiskAreasResponse {
        
        /// <summary>
        /// The element name comes from the property, returnval, and the value stays null if it is
        /// never assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DiskChangeInfo returnval { get; set; }
    }
}
