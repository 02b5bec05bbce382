/*
 * Holds returnval as an array of ManagedObjectReference, serialized as repeated returnval elements
 * without any enclosing wrapper element in urn:vim25.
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
    public class FindAllByDnsNameResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference[] returnval { get; set; }
    }
}
