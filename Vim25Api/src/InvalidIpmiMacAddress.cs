/*
 * VimFault subclass that holds userProvidedMacAddress and observedMacAddress strings.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidIpmiMacAddress : VimFault {
        
        /// <summary>
        /// Both are free-form strings with no format check here, and each is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string userProvidedMacAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string observedMacAddress { get; set; }
        
        public InvalidIpmiMacAddress() {
        }
    }
}
