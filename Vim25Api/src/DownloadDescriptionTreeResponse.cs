/*
 * Carries returnval as a byte array, which XmlSerializer writes as base64 text inside one
 * urn:vim25 returnval element and decodes on read.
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
    public class DownloadDescriptionTreeResponse
    {
        [DataMember]
        [XmlElement]
        public byte[] returnval { get; set; }
    }
}
