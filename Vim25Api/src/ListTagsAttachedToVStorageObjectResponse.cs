/*
 * Maps the repeated returnval children of a urn:vim25 root element into a VslmTagEntry array;
 * every sibling element contributes one entry, and no wrapper element is expected around them.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListTagsAttachedToVStorageObjectResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public VslmTagEntry[] returnval { get; set; }
    }
}
