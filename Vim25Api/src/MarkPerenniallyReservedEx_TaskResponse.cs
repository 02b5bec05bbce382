/*
 * Reads a urn:vim25 root element whose only mapped child, returnval, becomes a
 * ManagedObjectReference; XmlSerializer draws its prebuilt code from the
 * VimServiceClient.XmlSerializers assembly.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class MarkPerenniallyReservedEx_TaskResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public ManagedObjectReference returnval { get; set; }
    }
}
