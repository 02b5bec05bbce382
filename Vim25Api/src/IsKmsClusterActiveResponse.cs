/*
 * Holds a bool returnval from a urn:vim25 root element; since bool is a value type it defaults to
 * false, so a missing element reads the same as false.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class IsKmsClusterActiveResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public bool returnval { get; set; }
    }
}
