/*
 * Holds a boolean returnval from a urn:vim25 response; XmlSerializer always writes the bool, and a
 * missing element reads back as false.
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
    public class DoesCustomizationSpecExistResponse
    {
        [DataMember]
        [XmlElement]
        public bool returnval { get; set; }
    }
}
