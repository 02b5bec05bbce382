/*
 * Gives a urn:vim25 root element one returnval holding a ManagedObjectReference, serialized by
 * XmlSerializer through the prebuilt VimServiceClient.XmlSerializers assembly or by
 * DataContractSerializer via DataMember.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class LeaveCurrentDomain_TaskResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public ManagedObjectReference returnval { get; set; }
    }
}
