/*
 * License event that carries a feature string.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidEditionEvent : LicenseEvent {
        
        /// <summary>
        /// A null feature is omitted when serialized by XmlSerializer, and any string is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string feature { get; set; }
        
        public InvalidEditionEvent() {
        }
    }
}
