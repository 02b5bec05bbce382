/*
 * Carries a boolean returnval in a urn:vim25 response; an absent element reads as false, so it
 * matches an explicit false.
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
    public class DisableFeatureResponse
    {
        [DataMember]
        [XmlElement]
        public bool returnval { get; set; }
    }
}
