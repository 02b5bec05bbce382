/*
 * Reads sibling returnval elements under a urn:vim25 root into a CryptoKeyId array, one item per
 * element, using prebuilt XmlSerializer code or DataContractSerializer.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class ListKeysResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public CryptoKeyId[] returnval { get; set; }
    }
}
