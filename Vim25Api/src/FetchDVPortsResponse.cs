/*
 * Carries DistributedVirtualPort objects as returnval, each written as its own returnval element
 * directly under the urn:vim25 response root.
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
    public class FetchDVPortsResponse
    {
        [DataMember]
        [XmlElement]
        public DistributedVirtualPort[] returnval { get; set; }
    }
}
