/*
 * DvsFault subclass that carries the name of a property as a string.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidIpfixConfig : DvsFault {
        
        /// <summary>
        /// Written only when not null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string property { get; set; }
        
        public InvalidIpfixConfig() {
        }
    }
}
