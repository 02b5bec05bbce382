/*
 * Maps a urn:vim25 root element to a KmipClusterInfo array, where every returnval child becomes
 * one entry and the serializer keeps the order in which they appear.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListKmsClustersResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public KmipClusterInfo[] returnval { get; set; }
    }
}
