/*
 * Each returnval element under the urn:vim25 root becomes one string; with XmlElement rather than
 * XmlArray, the items repeat directly instead of sitting inside a wrapper element.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListCACertificateRevocationListsResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public string[] returnval { get; set; }
    }
}
