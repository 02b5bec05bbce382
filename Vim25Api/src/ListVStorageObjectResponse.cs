/*
 * Holds an ID array read from sibling returnval elements of a urn:vim25 root, one entry per
 * element, marked for both XmlSerializer and DataContractSerializer.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListVStorageObjectResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public ID[] returnval { get; set; }
    }
}
