/*
 * Wraps a urn:vim25 root element whose single returnval child deserializes into a UserSession
 * object, which stays null when the element is absent from the XML.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class LoginBySSPIResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public UserSession returnval { get; set; }
    }
}
