/*
 * Holds one Extension object as returnval in a urn:vim25 response; a null value writes no
 * returnval element at all.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract]
    [XmlRoot(Namespace = "urn:vim25")]
    [XmlSerializerAssembly("VimServiceClient.XmlSerializers")]
    public class FindExtensionResponse
    {
        [DataMember]
        [XmlElement]
        public Extension returnval { get; set; }
    }
}
