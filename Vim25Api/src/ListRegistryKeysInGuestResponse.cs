/*
 * Collects the returnval elements under a urn:vim25 root element into a GuestRegKeyRecordSpec
 * array, one item per sibling element, readable by XmlSerializer and by DataContractSerializer.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListRegistryKeysInGuestResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public GuestRegKeyRecordSpec[] returnval { get; set; }
    }
}
