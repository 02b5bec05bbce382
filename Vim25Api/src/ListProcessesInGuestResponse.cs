/*
 * Deserializes repeated returnval children of a urn:vim25 root into a GuestProcessInfo array; each
 * child element becomes exactly one array item, with no surrounding list element.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListProcessesInGuestResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public GuestProcessInfo[] returnval { get; set; }
    }
}
