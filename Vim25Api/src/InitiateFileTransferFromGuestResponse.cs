/*
 * Maps a urn:vim25 root element whose single returnval child becomes a FileTransferInformation
 * object, readable by XmlSerializer through the pregenerated VimServiceClient.XmlSerializers
 * assembly and by DataContractSerializer.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class InitiateFileTransferFromGuestResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public FileTransferInformation returnval { get; set; }
    }
}
