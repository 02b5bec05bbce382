/*
 * Holds the UserSession carried in the returnval child of a urn:vim25 root element, mapped for
 * both XmlSerializer through XmlElement and DataContractSerializer through DataMember.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class LoginExtensionByCertificateResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public UserSession returnval { get; set; }
    }
}
