/*
 * Builds a GuestRegValueSpec array from sibling returnval elements of a urn:vim25 root; XmlElement
 * on the array property means items appear directly, without any wrapper element.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListRegistryValuesInGuestResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public GuestRegValueSpec[] returnval { get; set; }
    }
}
