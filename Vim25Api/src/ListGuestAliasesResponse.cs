/*
 * Collects every returnval element under a urn:vim25 root into a GuestAliases array; XmlElement on
 * an array makes each item its own sibling element, not nested.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListGuestAliasesResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public GuestAliases[] returnval { get; set; }
    }
}
