/*
 * Gathers repeated returnval elements of a urn:vim25 root into a string array, one entry per
 * element, in document order, with no enclosing wrapper element around the list.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListCACertificatesResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public string[] returnval { get; set; }
    }
}
