/*
 * NotEnoughLicenses subclass that carries a feature string, mirroring the field of
 * InvalidEditionEvent but as a fault.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidEditionLicense : NotEnoughLicenses {
        
        /// <summary>
        /// Omitted from the XML when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string feature { get; set; }
        
        public InvalidEditionLicense() {
        }
    }
}
