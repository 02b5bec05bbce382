/*
 * Reads a urn:vim25 root element into a single UserSession returnval; renaming the property would
 * change the element name the serializer expects and break the XML mapping.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class LoginExtensionBySubjectNameResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public UserSession returnval { get; set; }
    }
}
