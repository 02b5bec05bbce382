/*
 * Holds a 64-bit long returnval from a urn:vim25 root element; as a value type it defaults to 0,
 * so a missing element reads as zero.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class LookupVmOverheadMemoryResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public long returnval { get; set; }
    }
}
