/*
 * Holds a KmipClusterInfo array filled from repeated returnval elements of a urn:vim25 root;
 * XmlElement without XmlArray means no wrapper element surrounds the items.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListKmipServersResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public KmipClusterInfo[] returnval { get; set; }
    }
}
