/*
 * Maps a urn:vim25 root element to a single bool returnval, which starts as false and keeps that
 * value whenever the returnval element is not present in the XML.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class IsSharedGraphicsActiveResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public bool returnval { get; set; }
    }
}
