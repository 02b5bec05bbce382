/*
 * Gives a urn:vim25 root element one returnval holding a UserSession, null until a serializer
 * assigns it, so check it before reading its members.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class LoginResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public UserSession returnval { get; set; }
    }
}
