/*
 * Gives a urn:vim25 root element one ManagedObjectReference under returnval, serialized by
 * XmlSerializer through prebuilt code or by DataContractSerializer through the DataMember mark.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class PowerDownHostToStandBy_TaskResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public ManagedObjectReference returnval { get; set; }
    }
}
