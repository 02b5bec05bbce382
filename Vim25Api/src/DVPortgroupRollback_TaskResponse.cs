/*
 * Wraps a urn:vim25 XML response whose single returnval element holds one ManagedObjectReference,
 * serialized through the pregenerated VimServiceClient.XmlSerializers assembly.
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
    public class DVPortgroupRollback_TaskResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference returnval { get; set; }
    }
}
