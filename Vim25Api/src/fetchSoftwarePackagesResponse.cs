/*
 * Carries SoftwarePackage items as returnval, each serialized as a separate returnval element
 * directly under the urn:vim25 root, without a wrapper.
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
    public class fetchSoftwarePackagesResponse
    {
        [DataMember]
        [XmlElement]
        public SoftwarePackage[] returnval { get; set; }
    }
}
