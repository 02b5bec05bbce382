/*
 * Maps repeated returnval elements of a urn:vim25 response to an array of ManagedObjectReference,
 * kept in document order by XmlSerializer.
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
    public class FindAllByUuidResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference[] returnval { get; set; }
    }
}
