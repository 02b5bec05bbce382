/*
 * Maps a urn:vim25 root element to one UserSession in returnval; XmlSerializer loads prebuilt code
 * from VimServiceClient.XmlSerializers instead of generating its serializer at run time.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class LoginByTokenResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public UserSession returnval { get; set; }
    }
}
