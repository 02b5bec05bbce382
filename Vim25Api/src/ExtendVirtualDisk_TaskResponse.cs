/*
 * Holds the one ManagedObjectReference that a urn:vim25 response carries as returnval;
 * Serializable and DataContract also allow binary and data-contract serialization.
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
    public class ExtendVirtualDisk_TaskResponse
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference returnval { get; set; }
    }
}
