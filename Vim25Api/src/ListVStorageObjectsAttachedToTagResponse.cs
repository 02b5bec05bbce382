/*
 * Turns each returnval element under a urn:vim25 root into one ID array item; because XmlElement
 * sits on an array, the items repeat directly without a wrapper.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListVStorageObjectsAttachedToTagResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public ID[] returnval { get; set; }
    }
}
