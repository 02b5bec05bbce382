/*
 * Carries one HostNvmeDiscoveryLog object as returnval in a urn:vim25 response; its child elements
 * follow that type's own serialization attributes.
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
    public class DiscoverNvmeControllersResponse
    {
        [DataMember]
        [XmlElement]
        public HostNvmeDiscoveryLog returnval { get; set; }
    }
}
