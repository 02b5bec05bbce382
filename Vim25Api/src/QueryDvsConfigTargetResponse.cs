/*
 * Carries the one DVSManagerDvsConfigTarget object from a QueryDvsConfigTarget reply in namespace
 * urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDvsConfigTargetResponse {
        
        /// <summary>
        /// This single object is read from returnval, whose name comes from the property, and it is
        /// null until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVSManagerDvsConfigTarget returnval { get; set; }
    }
}
