/*
 * Carries a boolean returnval in a urn:vim25 response; since bool cannot be null, an absent
 * element and false deserialize identically.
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
    public class EnableFeatureResponse
    {
        [DataMember]
        [XmlElement]
        public bool returnval { get; set; }
    }
}
