/*
 * Maps the returnval child of a urn:vim25 root element to one ManagedObjectReference, readable by
 * XmlSerializer with prebuilt code and by DataContractSerializer via DataMember.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class MountVmfsVolumeEx_TaskResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public ManagedObjectReference returnval { get; set; }
    }
}
