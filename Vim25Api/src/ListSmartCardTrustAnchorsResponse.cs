/*
 * Gathers each returnval element under a urn:vim25 root into a string array, keeping document
 * order, using prebuilt serializer code from VimServiceClient.XmlSerializers when XmlSerializer is
 * used.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListSmartCardTrustAnchorsResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public string[] returnval { get; set; }
    }
}
