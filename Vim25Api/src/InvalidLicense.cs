/*
 * VimFault subclass that carries licenseContent as a string.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidLicense : VimFault {
        
        /// <summary>
        /// The content is stored as given and left out of the XML when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string licenseContent { get; set; }
        
        public InvalidLicense() {
        }
    }
}
