/*
 * Carries one string returnval read from a urn:vim25 root element; the XmlElement mapping takes
 * the element's text, and the property stays null when no returnval element appears.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class InitiateFileTransferToGuestResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public string returnval { get; set; }
    }
}
