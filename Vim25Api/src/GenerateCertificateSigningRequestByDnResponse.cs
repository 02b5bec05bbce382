/*
 * Holds a string returnval from a urn:vim25 response; null writes no element, and text is escaped
 * as ordinary XML element content.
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
    public class GenerateCertificateSigningRequestByDnResponse
    {
        [DataMember]
        [XmlElement]
        public string returnval { get; set; }
    }
}
