/*
 * Carries a string returnval in a urn:vim25 response; null writes no element, while an empty
 * string writes an empty one.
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
    public class ExportProfileResponse
    {
        [DataMember]
        [XmlElement]
        public string returnval { get; set; }
    }
}
