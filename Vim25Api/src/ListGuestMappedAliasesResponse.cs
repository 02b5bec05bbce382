/*
 * Turns repeated returnval elements of a urn:vim25 root into a GuestMappedAliases array, each
 * sibling element yielding one entry, in the order the elements appear.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListGuestMappedAliasesResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public GuestMappedAliases[] returnval { get; set; }
    }
}
