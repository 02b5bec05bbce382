/*
 * Maps a urn:vim25 root element to a single PlacementResult in returnval, which stays null until a
 * serializer finds and assigns the matching element.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api {
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName = "VimServiceClient.XmlSerializers")]
    [DataContract]
    public class PlaceVmResponse : object {
        [System.Xml.Serialization.XmlElementAttribute]
        [DataMember]
        public PlacementResult returnval { get; set; }
    }
}
