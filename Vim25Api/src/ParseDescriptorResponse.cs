/*
 * Maps a urn:vim25 root element whose returnval child deserializes into one
 * OvfParseDescriptorResult object, available to both XmlSerializer and DataContractSerializer
 * through its attributes.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ParseDescriptorResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public OvfParseDescriptorResult returnval { get; set; }
    }
}
