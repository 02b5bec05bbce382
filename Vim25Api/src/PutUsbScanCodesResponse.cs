/*
 * Carries the integer result of a PutUsbScanCodes reply under namespace urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class PutUsbScanCodesResponse {
        
        /// <summary>
        /// Because this is a value type, it reads 0 both when the reply says 0 and when no
        /// returnval element arrives.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int returnval { get; set; }
    }
}
