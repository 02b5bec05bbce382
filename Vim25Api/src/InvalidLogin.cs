/*
 * VimFault subclass with no members that is the XML-known base of InvalidClientCertificate and
 * PasswordExpired.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidClientCertificate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PasswordExpired))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidLogin : VimFault {
        public InvalidLogin() {
        }
    }
}
