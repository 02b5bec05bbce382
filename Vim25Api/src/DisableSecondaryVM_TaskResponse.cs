/*
 * Maps the returnval element of a urn:vim25 response to one ManagedObjectReference, serialized by
 * the VimServiceClient.XmlSerializers assembly named above.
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
    public class DisableSecondaryVM_TaskResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference returnval { get; set; }
    }
}
