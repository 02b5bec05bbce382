/*
 * Wraps the urn:vim25 response whose single returnval element is a ManagedObjectReference, read
 * and written via the pregenerated VimServiceClient.XmlSerializers assembly.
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
    public class DvsReconfigureVmVnicNetworkResourcePool_TaskResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference returnval { get; set; }
    }
}
