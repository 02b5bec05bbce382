/*
 * Response type in urn:vim25 whose single returnval element carries one ManagedObjectReference,
 * serialized by the VimServiceClient.XmlSerializers assembly named in its attributes.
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
    public class ExitMaintenanceMode_TaskResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference returnval { get; set; }
    }
}
