/*
 * Turns each returnval element under a urn:vim25 root into one ManagedObjectReference array item;
 * XmlElement on the array means items repeat directly with no wrapping list element.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class OpenInventoryViewFolderResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public ManagedObjectReference[] returnval { get; set; }
    }
}
