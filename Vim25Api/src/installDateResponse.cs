/*
 * Holds a System.DateTime returnval from a urn:vim25 root element; as a value type it defaults to
 * DateTime.MinValue, so a missing element yields that value, not null.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class installDateResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public System.DateTime returnval { get; set; }
    }
}
