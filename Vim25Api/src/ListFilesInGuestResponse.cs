/*
 * Maps a urn:vim25 root element whose returnval child deserializes into a single GuestListFileInfo
 * object, marked for both XmlSerializer and DataContractSerializer so both read that property.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListFilesInGuestResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public GuestListFileInfo returnval { get; set; }
    }
}
