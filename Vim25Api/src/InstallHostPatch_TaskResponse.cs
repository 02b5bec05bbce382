/*
 * Deserializes a urn:vim25 root element into one ManagedObjectReference under returnval; the
 * XmlSerializerAssembly attribute makes XmlSerializer look for prebuilt code in
 * VimServiceClient.XmlSerializers instead of generating it.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class InstallHostPatch_TaskResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public ManagedObjectReference returnval { get; set; }
    }
}
